/*
 * Provides the platform API's error codes as compile-time string constants, so callers can compare
 * the code carried by a failed response against a named value instead of a hand-typed literal.
 * Every value is spelled exactly like its constant name, so distinct names guarantee distinct
 * values, and each one can serve as a switch case label. Members are kept in ordinal order with
 * the underscore sorting after letters, which is why DUPLICATES_DETECTED comes before
 * DUPLICATE_CASE_SOLUTION. Because the members are const, each value is copied into consuming
 * assemblies when they are built, and a change here reaches them only after they are rebuilt. The
 * class holds no state and no grouping, so deciding which codes to retry, re-authenticate or
 * surface is left to the callers.
 */
namespace Lorraria.Common.Salesforce
{
    /// <summary>
    /// All Salesforce error codes.
    /// </summary>
    public static class SalesforceErrorCodes
    {
        /// <summary>
        /// This error occurs when a request fails during a multiple-record create, update, delete, or upsert operation with the "All or None" header set to True. The response lists all of the successfully processed records as well as the full set of records that failed, even if the original error only occurred on a single record. See http://wiki.internal.salesforce.com/display/API/2012/08/21/Using+the+All+or+None+Header++to+Roll+Back+Successful+Operations
        /// </summary>
        public const string ALL_OR_NONE_OPERATION_ROLLED_BACK = "ALL_OR_NONE_OPERATION_ROLLED_BACK";

        /// <summary>
        /// Fix is already applied
        /// </summary>
        public const string ALREADY_APPLIED = "ALREADY_APPLIED";

        /// <summary>
        /// Operation already in progress
        /// </summary>
        public const string ALREADY_IN_PROCESS = "ALREADY_IN_PROCESS";

        /// <summary>
        /// Client attempting to redeem a voucher which was already been redeemed
        /// </summary>
        public const string ALREADY_REDEEMED_VOUCHER = "ALREADY_REDEEMED_VOUCHER";

        /// <summary>
        /// Like every member, the value repeats the name letter for letter. String == compares
        /// ordinally and case-sensitively, so a received "apex_data_access_restriction" in lower
        /// case would not equal it. A null received code makes == return false rather than throw,
        /// and a switch on null falls to the default branch.
        /// </summary>
        public const string APEX_DATA_ACCESS_RESTRICTION = "APEX_DATA_ACCESS_RESTRICTION";

        /// <summary>
        /// Apex executions will fail to start as the org's daily limit has been exceeded for the APEX_EXECUTION limit. In that case this error will be returned from any Apex entry point, including Webservices, Remote Calls, Apex Triggers, and Inbound Email Handling.
        /// </summary>
        public const string APEX_FAILED = "APEX_FAILED";

        /// <summary>
        /// INVALID_ASSIGNEE_TYPE further down is a separate string. A handler meant for every
        /// assignee-type problem has to test both values, since neither is a prefix of the other.
        /// </summary>
        public const string ASSIGNEE_TYPE_REQUIRED = "ASSIGNEE_TYPE_REQUIRED";

        /// <summary>
        /// Limit codes share no single wording. This one and MAX_LIMIT_EXCEEDED end in
        /// LIMIT_EXCEEDED, while CUSTOM_ENTITY_OR_FIELD_LIMIT, MAX_RULES_EXCEEDED and
        /// MAXIMUM_HIERARCHY_LEVELS_REACHED do not. A set of limit failures therefore has to list
        /// its codes explicitly rather than rely on a suffix.
        /// </summary>
        public const string ATTRIBUTE_DEFINITION_LIMIT_EXCEEDED = "ATTRIBUTE_DEFINITION_LIMIT_EXCEEDED";

        /// <summary>
        /// Aura did not compile
        /// </summary>
        public const string AURA_COMPILE_ERROR = "AURA_COMPILE_ERROR";

        /// <summary>
        /// This code shares the AUTH_PROVIDER_ prefix with AUTH_PROVIDER_NOT_FOUND, while
        /// NO_AUTH_PROVIDER starts differently. A StartsWith test on AUTH_PROVIDER_ catches two of
        /// the three provider codes, not all of them.
        /// </summary>
        public const string AUTH_PROVIDER_NEEDS_AUTH = "AUTH_PROVIDER_NEEDS_AUTH";

        /// <summary>
        /// Cannot find an authentication provider matching your request.
        /// </summary>
        public const string AUTH_PROVIDER_NOT_FOUND = "AUTH_PROVIDER_NOT_FOUND";

        /// <summary>
        /// Ordinal ordering puts digits before letters, because '2' sorts below 'A'. That is why
        /// this code sits ahead of BAD_CUSTOM_ENTITY_PARENT_DOMAIN, and a new B code is placed by
        /// the same rule.
        /// </summary>
        public const string B2B_SEARCH_ADMIN_ERROR = "B2B_SEARCH_ADMIN_ERROR";

        public const string BAD_CUSTOM_ENTITY_PARENT_DOMAIN = "BAD_CUSTOM_ENTITY_PARENT_DOMAIN";

        public const string BCC_NOT_ALLOWED_IF_BCC_COMPLIANCE_ENABLED = "BCC_NOT_ALLOWED_IF_BCC_COMPLIANCE_ENABLED";

        public const string BLOCKED_EXCLUSIVE = "BLOCKED_EXCLUSIVE";

        public const string CANNOT_CASCADE_PRODUCT_ACTIVE = "CANNOT_CASCADE_PRODUCT_ACTIVE";

        /// <summary>
        /// This code differs from CANNOT_CHANGE_FIELD_TYPE_OF_REFERENCED_FIELD only by the APEX_
        /// segment. The two are complete, separate values, so an equality test for one never
        /// matches the other.
        /// </summary>
        public const string CANNOT_CHANGE_FIELD_TYPE_OF_APEX_REFERENCED_FIELD = "CANNOT_CHANGE_FIELD_TYPE_OF_APEX_REFERENCED_FIELD";

        public const string CANNOT_CHANGE_FIELD_TYPE_OF_REFERENCED_FIELD = "CANNOT_CHANGE_FIELD_TYPE_OF_REFERENCED_FIELD";

        /// <summary>
        /// The subscriber already has a managed package installed. Uninstall and try again.
        /// </summary>
        public const string CANNOT_CREATE_ANOTHER_MANAGED_PACKAGE = "CANNOT_CREATE_ANOTHER_MANAGED_PACKAGE";

        public const string CANNOT_DEACTIVATE_DIVISION = "CANNOT_DEACTIVATE_DIVISION";

        public const string CANNOT_DELETE_GLOBAL_ACTION_LIST = "CANNOT_DELETE_GLOBAL_ACTION_LIST";

        public const string CANNOT_DELETE_LAST_DATED_CONVERSION_RATE = "CANNOT_DELETE_LAST_DATED_CONVERSION_RATE";

        /// <summary>
        /// This code pairs with CANNOT_MODIFY_MANAGED_OBJECT below and has the same MANAGED_OBJECT
        /// ending. EndsWith("MANAGED_OBJECT") matches both, while equality keeps delete and modify
        /// failures apart.
        /// </summary>
        public const string CANNOT_DELETE_MANAGED_OBJECT = "CANNOT_DELETE_MANAGED_OBJECT";

        /// <summary>
        /// You can't disable the last administrator for an organization.
        /// </summary>
        public const string CANNOT_DISABLE_LAST_ADMIN = "CANNOT_DISABLE_LAST_ADMIN";

        /// <summary>
        /// The RestrictAPIToIPRanges and RestrictNonLightningAPIToIPRanges fields in the SecuritySettings metadata type can't be enabled at the same time.
        /// </summary>
        public const string CANNOT_ENABLE_IP_RESTRICT_REQUESTS = "CANNOT_ENABLE_IP_RESTRICT_REQUESTS";

        /// <summary>
        /// This error can be caused by a Flow in the DML operation, for example an update in a Flow.
        /// </summary>
        public const string CANNOT_EXECUTE_FLOW_TRIGGER = "CANNOT_EXECUTE_FLOW_TRIGGER";

        public const string CANNOT_FREEZE_SELF = "CANNOT_FREEZE_SELF";

        public const string CANNOT_INSERT_UPDATE_ACTIVATE_ENTITY = "CANNOT_INSERT_UPDATE_ACTIVATE_ENTITY";

        public const string CANNOT_MODIFY_MANAGED_OBJECT = "CANNOT_MODIFY_MANAGED_OBJECT";

        public const string CANNOT_PASSWORD_LOCKOUT = "CANNOT_PASSWORD_LOCKOUT";

        public const string CANNOT_POST_TO_ARCHIVED_GROUP = "CANNOT_POST_TO_ARCHIVED_GROUP";

        /// <summary>
        /// This is the first of four CANNOT_RENAME_ codes: field and object variants, each with and
        /// without an APEX_ segment. StartsWith("CANNOT_RENAME_") is the single test that catches
        /// all four at once.
        /// </summary>
        public const string CANNOT_RENAME_APEX_REFERENCED_FIELD = "CANNOT_RENAME_APEX_REFERENCED_FIELD";

        public const string CANNOT_RENAME_APEX_REFERENCED_OBJECT = "CANNOT_RENAME_APEX_REFERENCED_OBJECT";

        public const string CANNOT_RENAME_REFERENCED_FIELD = "CANNOT_RENAME_REFERENCED_FIELD";

        public const string CANNOT_RENAME_REFERENCED_OBJECT = "CANNOT_RENAME_REFERENCED_OBJECT";

        public const string CANNOT_REPARENT_RECORD = "CANNOT_REPARENT_RECORD";

        public const string CANNOT_UPDATE_CONVERTED_LEAD = "CANNOT_UPDATE_CONVERTED_LEAD";

        /// <summary>
        /// This code and CANT_UNSET_CORP_CURRENCY begin with CANT_ rather than CANNOT_. A prefix
        /// test on CANNOT_ therefore misses both corporate-currency codes, and StartsWith("CAN")
        /// would pull in every CANNOT_ code as well.
        /// </summary>
        public const string CANT_DISABLE_CORP_CURRENCY = "CANT_DISABLE_CORP_CURRENCY";

        public const string CANT_UNSET_CORP_CURRENCY = "CANT_UNSET_CORP_CURRENCY";

        /// <summary>
        /// Cart failures are spread across this code and UNQUALIFIED_CART, which starts
        /// differently. Contains("CART") finds both, but no common prefix does.
        /// </summary>
        public const string CART_NOT_FOUND = "CART_NOT_FOUND";

        /// <summary>
        /// This is the first of six codes sharing the CHECKOUT_ prefix (CONFLICT, EXPIRED,
        /// INVALIDATED, LOCKED, NOT_FOUND, UNAUTHORIZED). INVALID_CHECKOUT_INPUT starts with
        /// INVALID_, so a prefix test on CHECKOUT_ does not include it.
        /// </summary>
        public const string CHECKOUT_CONFLICT = "CHECKOUT_CONFLICT";

        public const string CHECKOUT_EXPIRED = "CHECKOUT_EXPIRED";

        public const string CHECKOUT_INVALIDATED = "CHECKOUT_INVALIDATED";

        /// <summary>
        /// This code shares its LOCKED wording with ENTITY_IS_LOCKED but is a separate value, and
        /// UNABLE_TO_LOCK_ROW uses LOCK without the ED. Code that reacts to every lock-related
        /// failure has to name each value.
        /// </summary>
        public const string CHECKOUT_LOCKED = "CHECKOUT_LOCKED";

        public const string CHECKOUT_NOT_FOUND = "CHECKOUT_NOT_FOUND";

        public const string CHECKOUT_UNAUTHORIZED = "CHECKOUT_UNAUTHORIZED";

        /// <summary>
        /// Sharing failures also appear as SHARE_NEEDED_FOR_CHILD_OWNER, which puts SHARE first. A
        /// handler for child-sharing problems cannot find both through a prefix and must compare
        /// against each.
        /// </summary>
        public const string CHILD_SHARE_FAILS_PARENT = "CHILD_SHARE_FAILS_PARENT";

        public const string CIRCULAR_DEPENDENCY = "CIRCULAR_DEPENDENCY";

        public const string CLEAN_SERVICE_ERROR = "CLEAN_SERVICE_ERROR";

        /// <summary>
        /// Clone codes come in three spellings: this one, CLONE_NOT_SUPPORTED and
        /// INVALID_LINEITEM_CLONE_STATE. StartsWith("CLONE_") finds only the first two.
        /// </summary>
        public const string CLONE_FIELD_INTEGRITY_EXCEPTION = "CLONE_FIELD_INTEGRITY_EXCEPTION";

        public const string CLONE_NOT_SUPPORTED = "CLONE_NOT_SUPPORTED";

        public const string CMS_FOLDER_ITEM_MOVE_FAILED = "CMS_FOLDER_ITEM_MOVE_FAILED";

        public const string COLLISION_DETECTED = "COLLISION_DETECTED";

        /// <summary>
        /// Object could not be indexed due to internal error
        /// </summary>
        public const string COMMERCE_SEARCH_INDEXING_SYSTEM_ERROR = "COMMERCE_SEARCH_INDEXING_SYSTEM_ERROR";

        /// <summary>
        /// Error occurred when attempting to publish an index event to indexing service MQ
        /// </summary>
        public const string COMMERCE_SEARCH_MQ_ERROR = "COMMERCE_SEARCH_MQ_ERROR";

        /// <summary>
        /// This is one of four COMMERCE_SEARCH_ codes. StartsWith("COMMERCE") does not reach
        /// COMMERCIAL_CONTROL_ERROR, because the letters after COMMERC differ, while
        /// StartsWith("COMMERC") matches all five.
        /// </summary>
        public const string COMMERCE_SEARCH_PROVIDER_LIMIT_EXCEEDED = "COMMERCE_SEARCH_PROVIDER_LIMIT_EXCEEDED";

        /// <summary>
        /// Entity is not configured for search provider
        /// </summary>
        public const string COMMERCE_SEARCH_RESOURCE_NOT_FOUND = "COMMERCE_SEARCH_RESOURCE_NOT_FOUND";

        public const string COMMERCIAL_CONTROL_ERROR = "COMMERCIAL_CONTROL_ERROR";

        public const string COMMUNITY_NOT_ACCESSIBLE = "COMMUNITY_NOT_ACCESSIBLE";

        /// <summary>
        /// This code and ENVIRONMENT_HUB_MEMBERSHIP_CONFLICT both carry conflict wording but are
        /// different strings in different positions. Testing for hub conflicts means comparing
        /// against both.
        /// </summary>
        public const string CONFLICTING_ENVIRONMENT_HUB_MEMBER = "CONFLICTING_ENVIRONMENT_HUB_MEMBER";

        public const string CONFLICTING_SSO_USER_MAPPING = "CONFLICTING_SSO_USER_MAPPING";

        /// <summary>
        /// No content found for given content key
        /// </summary>
        public const string CONTENT_NOT_FOUND = "CONTENT_NOT_FOUND";

        /// <summary>
        /// Search is not enabled for given entity
        /// </summary>
        public const string CONTENT_SEARCH_NOT_ENABLED = "CONTENT_SEARCH_NOT_ENABLED";

        /// <summary>
        /// No content type found for conent key. Valid content type values are: Video, Link, Text, Link - Image, File, FAQs
        /// </summary>
        public const string CONTENT_TYPE_NOT_FOUND = "CONTENT_TYPE_NOT_FOUND";

        /// <summary>
        /// The CUSTOM_ prefix mixes limit codes with CUSTOM_APEX_ERROR, CUSTOM_INDEX_EXISTS and
        /// CUSTOM_METADATA_REL_FIELD_MANAGEABILITY. Treating every CUSTOM_ code as an exceeded
        /// limit would misclassify those three.
        /// </summary>
        public const string CUSTOM_APEX_ERROR = "CUSTOM_APEX_ERROR";

        public const string CUSTOM_CLOB_FIELD_LIMIT_EXCEEDED = "CUSTOM_CLOB_FIELD_LIMIT_EXCEEDED";

        public const string CUSTOM_ENTITY_OR_FIELD_LIMIT = "CUSTOM_ENTITY_OR_FIELD_LIMIT";

        public const string CUSTOM_FIELD_INDEX_LIMIT_EXCEEDED = "CUSTOM_FIELD_INDEX_LIMIT_EXCEEDED";

        /// <summary>
        /// CUSTOM_FIELD_INDEX_LIMIT_EXCEEDED also mentions an index but is a limit code.
        /// Contains("INDEX") matches both, so only equality separates an existing index from an
        /// exhausted index quota.
        /// </summary>
        public const string CUSTOM_INDEX_EXISTS = "CUSTOM_INDEX_EXISTS";

        public const string CUSTOM_LINK_LIMIT_EXCEEDED = "CUSTOM_LINK_LIMIT_EXCEEDED";

        public const string CUSTOM_METADATA_LIMIT_EXCEEDED = "CUSTOM_METADATA_LIMIT_EXCEEDED";

        public const string CUSTOM_METADATA_REL_FIELD_MANAGEABILITY = "CUSTOM_METADATA_REL_FIELD_MANAGEABILITY";

        public const string CUSTOM_SETTINGS_LIMIT_EXCEEDED = "CUSTOM_SETTINGS_LIMIT_EXCEEDED";

        public const string CUSTOM_TAB_LIMIT_EXCEEDED = "CUSTOM_TAB_LIMIT_EXCEEDED";

        /// <summary>
        /// The DATAASSESSMENT_ and DATACLOUDADDRESS_ codes have no underscore after DATA. A prefix
        /// test on DATA_ misses all five of them and matches only the DATA_MAPPING_, DATA_TRANSFER_
        /// and DATA_TYPE_ codes.
        /// </summary>
        public const string DATAASSESSMENT_CONFIG_ASSESSMENT_IN_PROGRESS_ERROR = "DATAASSESSMENT_CONFIG_ASSESSMENT_IN_PROGRESS_ERROR";

        public const string DATAASSESSMENT_CONFIG_SERVICE_ERROR = "DATAASSESSMENT_CONFIG_SERVICE_ERROR";

        public const string DATACLOUDADDRESS_NO_RECORDS_FOUND = "DATACLOUDADDRESS_NO_RECORDS_FOUND";

        public const string DATACLOUDADDRESS_PROCESSING_ERROR = "DATACLOUDADDRESS_PROCESSING_ERROR";

        public const string DATACLOUDADDRESS_SERVER_ERROR = "DATACLOUDADDRESS_SERVER_ERROR";

        /// <summary>
        /// DATA_MAPPING_SCHEMA_NOT_FOUND shares this code's start and ending.
        /// StartsWith("DATA_MAPPING_") and EndsWith("NOT_FOUND") both match the pair, so equality
        /// is what tells a missing mapping from a missing schema.
        /// </summary>
        public const string DATA_MAPPING_NOT_FOUND = "DATA_MAPPING_NOT_FOUND";

        public const string DATA_MAPPING_SCHEMA_NOT_FOUND = "DATA_MAPPING_SCHEMA_NOT_FOUND";

        /// <summary>
        /// This error occurs when the number of records to be processed exceeds the limit.
        /// </summary>
        public const string DATA_TRANSFER_RECORD_LIMIT_EXCEEDED = "DATA_TRANSFER_RECORD_LIMIT_EXCEEDED";

        public const string DATA_TYPE_NOT_SUPPORTED = "DATA_TYPE_NOT_SUPPORTED";

        /// <summary>
        /// NUMBER_OUTSIDE_VALID_RANGE is a distinct string whose own description also concerns
        /// dates. Code that reacts to out-of-range date input has to test both values to catch
        /// either.
        /// </summary>
        public const string DATE_OUT_OF_RANGE = "DATE_OUT_OF_RANGE";

        /// <summary>
        /// UNDELETE_FAILED ends with the full text of this value. An EndsWith or Contains test for
        /// DELETE_FAILED therefore also matches the undelete code, and only equality keeps them
        /// apart.
        /// </summary>
        public const string DELETE_FAILED = "DELETE_FAILED";

        public const string DELETE_NOT_ALLOWED = "DELETE_NOT_ALLOWED";

        /// <summary>
        /// Delete requested on too many unique objects. More than 250,000 different parent child objects with different external ids combination deleted
        /// </summary>
        public const string DELETE_OPERATION_TOO_LARGE = "DELETE_OPERATION_TOO_LARGE";

        public const string DELETE_REQUIRED_ON_CASCADE = "DELETE_REQUIRED_ON_CASCADE";

        public const string DEPENDENCY_EXISTS = "DEPENDENCY_EXISTS";

        /// <summary>
        /// This value starts with DUPLICATE but not with DUPLICATE_, because of the S.
        /// StartsWith("DUPLICATE_") misses it, while StartsWith("DUPLICATE") catches it along with
        /// the eleven DUPLICATE_ codes.
        /// </summary>
        public const string DUPLICATES_DETECTED = "DUPLICATES_DETECTED";

        public const string DUPLICATE_CASE_SOLUTION = "DUPLICATE_CASE_SOLUTION";

        public const string DUPLICATE_COMM_NICKNAME = "DUPLICATE_COMM_NICKNAME";

        public const string DUPLICATE_CUSTOM_ENTITY_DEFINITION = "DUPLICATE_CUSTOM_ENTITY_DEFINITION";

        public const string DUPLICATE_CUSTOM_TAB_MOTIF = "DUPLICATE_CUSTOM_TAB_MOTIF";

        public const string DUPLICATE_DEVELOPER_NAME = "DUPLICATE_DEVELOPER_NAME";

        public const string DUPLICATE_EXTERNAL_ID = "DUPLICATE_EXTERNAL_ID";

        public const string DUPLICATE_MASTER_LABEL = "DUPLICATE_MASTER_LABEL";

        public const string DUPLICATE_SENDER_DISPLAY_NAME = "DUPLICATE_SENDER_DISPLAY_NAME";

        public const string DUPLICATE_USERNAME = "DUPLICATE_USERNAME";

        /// <summary>
        /// Despite its general wording, this is one distinct value. An equality test against it
        /// does not cover DUPLICATE_EXTERNAL_ID, DUPLICATE_USERNAME or any other member of the
        /// family.
        /// </summary>
        public const string DUPLICATE_VALUE = "DUPLICATE_VALUE";

        /// <summary>
        /// Address problems are spread over this code, INVALID_EMAIL_ADDRESS,
        /// UNSPECIFIED_EMAIL_ADDRESS and UNVERIFIED_SENDER_ADDRESS. Only EndsWith("ADDRESS") finds
        /// all four, and it would also match INVALID_INET_ADDRESS.
        /// </summary>
        public const string EMAIL_ADDRESS_BOUNCED = "EMAIL_ADDRESS_BOUNCED";

        /// <summary>
        /// System has encountered an unknown connection error when trying to connect to the external email server to verify the deliverability of external email.
        /// </summary>
        public const string EMAIL_EXTERNAL_TRANSPORT_CONNECTION_ERROR = "EMAIL_EXTERNAL_TRANSPORT_CONNECTION_ERROR";

        /// <summary>
        /// System has encountered unknown permission issues when trying to authenticate/authorize the connection to the external mail server.
        /// </summary>
        public const string EMAIL_EXTERNAL_TRANSPORT_PERMISSION_ERROR = "EMAIL_EXTERNAL_TRANSPORT_PERMISSION_ERROR";

        /// <summary>
        /// Authorization token has expired or is invalid.
        /// </summary>
        public const string EMAIL_EXTERNAL_TRANSPORT_TOKEN_ERROR = "EMAIL_EXTERNAL_TRANSPORT_TOKEN_ERROR";

        /// <summary>
        /// System has encountered an unknown 'size' issue when trying to verify email deliverability due to limits set by external mail server.
        /// </summary>
        public const string EMAIL_EXTERNAL_TRANSPORT_TOO_LARGE_ERROR = "EMAIL_EXTERNAL_TRANSPORT_TOO_LARGE_ERROR";

        /// <summary>
        /// System has encountered an unknown 'rate' issue when trying to verify email deliverability due to request limits set by external mail server.
        /// </summary>
        public const string EMAIL_EXTERNAL_TRANSPORT_TOO_MANY_REQUESTS_ERROR = "EMAIL_EXTERNAL_TRANSPORT_TOO_MANY_REQUESTS_ERROR";

        /// <summary>
        /// System has encountered an unknown error when trying to verify the deliverability of external email.
        /// </summary>
        public const string EMAIL_EXTERNAL_TRANSPORT_UNKNOWN_ERROR = "EMAIL_EXTERNAL_TRANSPORT_UNKNOWN_ERROR";

        /// <summary>
        /// This email transport error occurs when the outbound message couldn't be sent because a previous error had occurred
        /// </summary>
        public const string EMAIL_NOT_PROCESSED_DUE_TO_PRIOR_ERROR = "EMAIL_NOT_PROCESSED_DUE_TO_PRIOR_ERROR";

        /// <summary>
        /// OPTED_OUT_OF_MASS_MAIL is a separate value with the words in a different order.
        /// Contains("OPTED_OUT") matches both, while a prefix test on EMAIL_ finds only this one.
        /// </summary>
        public const string EMAIL_OPTED_OUT = "EMAIL_OPTED_OUT";

        /// <summary>
        /// The email message couldn't be sent because of an error in the template that contains a formula for a Person Account custom field of type Checkbox. Add the Text() formula function to the custom field name, and then try sending an email again. For example: isPerson == false, IsCEO__c == Text(true)
        /// </summary>
        public const string EMAIL_TEMPLATE_FORMULA_ERROR = "EMAIL_TEMPLATE_FORMULA_ERROR";

        /// <summary>
        /// This is one of five EMAIL_TEMPLATE_ codes. Three share EMAIL_TEMPLATE_MERGEFIELD_, so a
        /// StartsWith on that text groups the merge-field failures.
        /// ENHANCED_EMAIL_TEMPLATE_COMPILATION_ERROR starts differently and escapes the
        /// EMAIL_TEMPLATE_ prefix.
        /// </summary>
        public const string EMAIL_TEMPLATE_MERGEFIELD_ACCESS_ERROR = "EMAIL_TEMPLATE_MERGEFIELD_ACCESS_ERROR";

        public const string EMAIL_TEMPLATE_MERGEFIELD_ERROR = "EMAIL_TEMPLATE_MERGEFIELD_ERROR";

        public const string EMAIL_TEMPLATE_MERGEFIELD_VALUE_ERROR = "EMAIL_TEMPLATE_MERGEFIELD_VALUE_ERROR";

        public const string EMAIL_TEMPLATE_PROCESSING_ERROR = "EMAIL_TEMPLATE_PROCESSING_ERROR";

        /// <summary>
        /// Ingestion codes take three positions: this one, INGESTION_JOB_RECORDS_LIMIT_EXCEEDED and
        /// INGESTION_TOTAL_FILE_SIZE_LIMIT_EXCEEDED. Contains("INGESTION") finds all three, while
        /// StartsWith("INGESTION_") misses this one.
        /// </summary>
        public const string EMPTY_INGESTION_JOB = "EMPTY_INGESTION_JOB";

        public const string EMPTY_SCONTROL_FILE_NAME = "EMPTY_SCONTROL_FILE_NAME";

        public const string ENHANCED_EMAIL_TEMPLATE_COMPILATION_ERROR = "ENHANCED_EMAIL_TEMPLATE_COMPILATION_ERROR";

        public const string ENTITY_FAILED_IFLASTMODIFIED_ON_UPDATE = "ENTITY_FAILED_IFLASTMODIFIED_ON_UPDATE";

        /// <summary>
        /// This is one of three ENTITY_IS_ codes, with DELETED and LOCKED. StartsWith("ENTITY_IS_")
        /// groups archived, deleted and locked states together, which a caller may or may not want.
        /// </summary>
        public const string ENTITY_IS_ARCHIVED = "ENTITY_IS_ARCHIVED";

        /// <summary>
        /// This error occurs when a request attempts to update or delete an entity that has already been deleted
        /// </summary>
        public const string ENTITY_IS_DELETED = "ENTITY_IS_DELETED";

        /// <summary>
        /// This code names the lock from the entity side, while UNABLE_TO_LOCK_ROW names a lock
        /// failure with different words. Code that reacts to locking must compare against both
        /// values.
        /// </summary>
        public const string ENTITY_IS_LOCKED = "ENTITY_IS_LOCKED";

        /// <summary>
        /// ENTITY_SAVE_VALIDATION_ERROR does not start with this full value, because VALIDATION
        /// comes before ERROR. StartsWith("ENTITY_SAVE_") catches both, and equality still
        /// separates them.
        /// </summary>
        public const string ENTITY_SAVE_ERROR = "ENTITY_SAVE_ERROR";

        public const string ENTITY_SAVE_VALIDATION_ERROR = "ENTITY_SAVE_VALIDATION_ERROR";

        /// <summary>
        /// This is the first of four ENVIRONMENT_HUB_MEMBERSHIP_ codes.
        /// CONFLICTING_ENVIRONMENT_HUB_MEMBER and INVALID_ENVIRONMENT_HUB_MEMBER lie elsewhere in
        /// the order, so Contains("ENVIRONMENT_HUB") is needed to collect all six.
        /// </summary>
        public const string ENVIRONMENT_HUB_MEMBERSHIP_CONFLICT = "ENVIRONMENT_HUB_MEMBERSHIP_CONFLICT";

        public const string ENVIRONMENT_HUB_MEMBERSHIP_ERROR_JOINING_HUB = "ENVIRONMENT_HUB_MEMBERSHIP_ERROR_JOINING_HUB";

        public const string ENVIRONMENT_HUB_MEMBERSHIP_USER_ALREADY_IN_HUB = "ENVIRONMENT_HUB_MEMBERSHIP_USER_ALREADY_IN_HUB";

        public const string ENVIRONMENT_HUB_MEMBERSHIP_USER_NOT_ORG_ADMIN = "ENVIRONMENT_HUB_MEMBERSHIP_USER_NOT_ORG_ADMIN";

        /// <summary>
        /// This error is caused by setting either the RevocationPeriod or the RenewedUpTo field on ContentDocument
        /// </summary>
        public const string ERROR_CALCULATING_EXPIRY_DATE = "ERROR_CALCULATING_EXPIRY_DATE";

        public const string ERROR_IN_MAILER = "ERROR_IN_MAILER";

        public const string EXCEEDED_MAX_SEMIJOIN_SUBSELECTS_WRITE = "EXCEEDED_MAX_SEMIJOIN_SUBSELECTS_WRITE";

        public const string EXCHANGE_WEB_SERVICES_URL_INVALID = "EXCHANGE_WEB_SERVICES_URL_INVALID";

        /// <summary>
        /// We do not have permission to access this resource even though the user has passed our authentication successfully and the user is allowed to access this resource.
        /// </summary>
        public const string EXTERNAL_RESOURCE_FORBIDDEN = "EXTERNAL_RESOURCE_FORBIDDEN";

        /// <summary>
        /// This error occurs when Salesforce Connect fails to create an adapter instance. For example, if an OData external data source was created with a cert and data source URL but no user, and then the user tries to access the external object. In this case, the error tells the user that credentials are required. 
        /// More information can be found here
        /// https://help.salesforce.com/articleView?id=000353209&amp;language=en_US&amp;type=1&amp;mode=1
        /// </summary>
        public const string FAILED_ACTIVATION = "FAILED_ACTIVATION";

        /// <summary>
        /// FAILED_ as a prefix covers only three codes here, two of them FAILED_TO_RESOLVE_. Many
        /// other failures put FAILED at the end, such as DELETE_FAILED and
        /// PACKAGING_API_INSTALL_FAILED, so neither position alone finds every failure code.
        /// </summary>
        public const string FAILED_DUE_TO_OTHER_INPUTS = "FAILED_DUE_TO_OTHER_INPUTS";

        public const string FAILED_TO_RESOLVE_MAPPING = "FAILED_TO_RESOLVE_MAPPING";

        public const string FAILED_TO_RESOLVE_SCHEMA_INFORMATION = "FAILED_TO_RESOLVE_SCHEMA_INFORMATION";

        /// <summary>
        /// This error occurs when there is an exception, from apex validation functions.
        /// </summary>
        public const string FIELD_CUSTOM_VALIDATION_EXCEPTION = "FIELD_CUSTOM_VALIDATION_EXCEPTION";

        /// <summary>
        /// This error occurs when there is an error in the filter on the field.
        /// </summary>
        public const string FIELD_FILTER_VALIDATION_EXCEPTION = "FIELD_FILTER_VALIDATION_EXCEPTION";

        /// <summary>
        /// This error occurs when there is an exception with the field.
        /// </summary>
        public const string FIELD_INTEGRITY_EXCEPTION = "FIELD_INTEGRITY_EXCEPTION";

        /// <summary>
        /// FIELD_ starts seven codes, among them three documented exception codes.
        /// RELATED_ENTITY_FILTER_VALIDATION_EXCEPTION and INVALID_FIELD also concern fields but
        /// fall outside this prefix.
        /// </summary>
        public const string FIELD_KEYWORD_LIST_MATCH_LIMIT = "FIELD_KEYWORD_LIST_MATCH_LIMIT";

        public const string FIELD_MAPPING_ERROR = "FIELD_MAPPING_ERROR";

        public const string FIELD_MODERATION_RULE_BLOCK = "FIELD_MODERATION_RULE_BLOCK";

        /// <summary>
        /// An attempt was made to update a field that was not updatable.
        /// </summary>
        public const string FIELD_NOT_UPDATABLE = "FIELD_NOT_UPDATABLE";

        /// <summary>
        /// File size limits appear under three names: FILE_SIZE_LIMIT_EXCEEDED,
        /// MAXIMUM_SIZE_OF_ATTACHMENT and MAXIMUM_SIZE_OF_DOCUMENT. A size check needs all three,
        /// since they share neither a prefix nor a suffix.
        /// </summary>
        public const string FILE_EXTENSION_NOT_ALLOWED = "FILE_EXTENSION_NOT_ALLOWED";

        public const string FILE_SIZE_LIMIT_EXCEEDED = "FILE_SIZE_LIMIT_EXCEEDED";

        public const string FILTERED_LOOKUP_LIMIT_EXCEEDED = "FILTERED_LOOKUP_LIMIT_EXCEEDED";

        public const string FIND_DUPLICATES_ERROR = "FIND_DUPLICATES_ERROR";

        /// <summary>
        /// Flow failures also appear as CANNOT_EXECUTE_FLOW_TRIGGER, MAX_DEPTH_IN_FLOW_EXECUTION
        /// and SELF_REFERENCE_FROM_FLOW. Contains("FLOW") matches all four, and nothing else in the
        /// class contains that text.
        /// </summary>
        public const string FLOW_EXCEPTION = "FLOW_EXCEPTION";

        /// <summary>
        /// Disabled-feature failures also arrive as REQUIRED_FEATURE_MISSING,
        /// CONTENT_SEARCH_NOT_ENABLED and PACKAGE_DISABLED. These are unrelated strings, so each
        /// must be named.
        /// </summary>
        public const string FUNCTIONALITY_NOT_ENABLED = "FUNCTIONALITY_NOT_ENABLED";

        public const string GET_EINSTEIN_TENANT_ERROR = "GET_EINSTEIN_TENANT_ERROR";

        public const string HAS_PUBLIC_REFERENCES = "HAS_PUBLIC_REFERENCES";

        public const string HTML_FILE_UPLOAD_NOT_ALLOWED = "HTML_FILE_UPLOAD_NOT_ALLOWED";

        /// <summary>
        /// This is the first of seven IAS_ codes, ending with IAS_UNCOMMITTED_WORK. No other member
        /// starts with IAS_, so a prefix test on it gathers exactly these seven.
        /// </summary>
        public const string IAS_AM_AUTH_BAD_REQUEST = "IAS_AM_AUTH_BAD_REQUEST";

        public const string IAS_AM_AUTH_UNAUTHORIZED = "IAS_AM_AUTH_UNAUTHORIZED";

        public const string IAS_INVALID_AUTH = "IAS_INVALID_AUTH";

        public const string IAS_INVALID_REQUEST_PARAMETER = "IAS_INVALID_REQUEST_PARAMETER";

        public const string IAS_RECORD_DOES_NOT_EXIST = "IAS_RECORD_DOES_NOT_EXIST";

        public const string IAS_TENANT_NOT_PROVISIONED = "IAS_TENANT_NOT_PROVISIONED";

        public const string IAS_UNCOMMITTED_WORK = "IAS_UNCOMMITTED_WORK";

        /// <summary>
        /// An error occurred during manipulation of an image because the content was too large.
        /// </summary>
        public const string IMAGE_TOO_LARGE = "IMAGE_TOO_LARGE";

        public const string INACTIVE_OWNER_OR_USER = "INACTIVE_OWNER_OR_USER";

        public const string INACTIVE_RULE_ERROR = "INACTIVE_RULE_ERROR";

        public const string INDEX_ITEM_LIMIT_EXCEEDED = "INDEX_ITEM_LIMIT_EXCEEDED";

        public const string INDEX_PAYLOAD_NOT_FOUND = "INDEX_PAYLOAD_NOT_FOUND";

        public const string INGESTION_JOB_RECORDS_LIMIT_EXCEEDED = "INGESTION_JOB_RECORDS_LIMIT_EXCEEDED";

        /// <summary>
        /// This error occurs when the total scontrol file size is more than 2 MB
        /// </summary>
        public const string INGESTION_TOTAL_FILE_SIZE_LIMIT_EXCEEDED = "INGESTION_TOTAL_FILE_SIZE_LIMIT_EXCEEDED";

        public const string INSERT_UPDATE_DELETE_NOT_ALLOWED_DURING_MAINTENANCE = "INSERT_UPDATE_DELETE_NOT_ALLOWED_DURING_MAINTENANCE";

        /// <summary>
        /// This error occurs when there is an attempt to write to the table, but there is not insufficient access to the tab.
        /// </summary>
        public const string INSUFFICIENT_ACCESS_ON_CROSS_REFERENCE_ENTITY = "INSUFFICIENT_ACCESS_ON_CROSS_REFERENCE_ENTITY";

        /// <summary>
        /// StartsWith("INSUFFICIENT_ACCESS") catches the three access codes but not
        /// INSUFFICIENT_BALANCE or INSUFFICIENT_CREDITS. StartsWith("INSUFFICIENT_") catches all
        /// five.
        /// </summary>
        public const string INSUFFICIENT_ACCESS_OR_READONLY = "INSUFFICIENT_ACCESS_OR_READONLY";

        public const string INSUFFICIENT_ACCESS_TO_INSIGHTSEXTERNALDATA = "INSUFFICIENT_ACCESS_TO_INSIGHTSEXTERNALDATA";

        /// <summary>
        /// A legacy error no longer used since Unlimited Service release (v149_sp_2015_2)
        /// </summary>
        public const string INSUFFICIENT_BALANCE = "INSUFFICIENT_BALANCE";

        /// <summary>
        /// A legacy error no longer used since Unlimited Service release (v149_sp_2015_2)
        /// </summary>
        public const string INSUFFICIENT_CREDITS = "INSUFFICIENT_CREDITS";

        public const string INTEGRATION_CANCELLED = "INTEGRATION_CANCELLED";

        /// <summary>
        /// INTERNAL_ERROR, UNKNOWN_EXCEPTION, UISF_UNKNOWN_EXCEPTION and XCLEAN_UNEXPECTED_ERROR
        /// are all generic failure codes with different spellings. A catch-all for unexplained
        /// failures must list each one.
        /// </summary>
        public const string INTERNAL_ERROR = "INTERNAL_ERROR";

        public const string INVALID_ACCESS_LEVEL = "INVALID_ACCESS_LEVEL";

        /// <summary>
        /// This error occurs when the session ID is missing or incorrect. Ensure that a session ID has been set in the API header.
        /// </summary>
        public const string INVALID_ACCESS_TOKEN = "INVALID_ACCESS_TOKEN";

        public const string INVALID_ACCOUNT = "INVALID_ACCOUNT";

        public const string INVALID_API_INPUT = "INVALID_API_INPUT";

        public const string INVALID_ARGUMENT_TYPE = "INVALID_ARGUMENT_TYPE";

        public const string INVALID_ASSIGNEE_TYPE = "INVALID_ASSIGNEE_TYPE";

        public const string INVALID_ASSIGNMENT_RULE = "INVALID_ASSIGNMENT_RULE";

        /// <summary>
        /// This code and IAS_INVALID_AUTH both contain INVALID_AUTH. A Contains test on that text
        /// matches both, while StartsWith matches only this one.
        /// </summary>
        public const string INVALID_AUTH_HEADER = "INVALID_AUTH_HEADER";

        /// <summary>
        /// You can control all-or-none behavior by setting a header in the request. With headers, you can choose to roll back an entire request when an error occurs. To use the all-or-none behavior, set the headers: Sforce-Auto-Assign to FALSE and Sforce-Duplicate-Rule-Header to allowSave = false. The redundancy is because we want to allow duplicate records when DuplicateRules are false but we still want the transaction to be rolled back.
        /// </summary>
        public const string INVALID_BATCH_OPERATION = "INVALID_BATCH_OPERATION";

        /// <summary>
        /// Although it concerns checkout, this code starts with INVALID_. It is therefore absent
        /// from any CHECKOUT_ prefix test and must be added by name when checkout errors are
        /// grouped.
        /// </summary>
        public const string INVALID_CHECKOUT_INPUT = "INVALID_CHECKOUT_INPUT";

        public const string INVALID_CONTACT = "INVALID_CONTACT";

        /// <summary>
        /// The api didn't provide Content-Type
        /// </summary>
        public const string INVALID_CONTENT_TYPE = "INVALID_CONTENT_TYPE";

        public const string INVALID_CREDIT_CARD_INFO = "INVALID_CREDIT_CARD_INFO";

        /// <summary>
        /// This error can occur when you try to reference a nonexistent external ID. If the external ID field is on an object involved in a lookup relationship, make sure the external ID contains no spaces.
        /// </summary>
        public const string INVALID_CROSS_REFERENCE_KEY = "INVALID_CROSS_REFERENCE_KEY";

        /// <summary>
        /// This error occurs when the API is trying to update a field on a related table and the foreign key field is not matching the other field. For example, update the Case table, specify a ProductId, but also specify an EntitlementId that is not associated with the ProductId that was specified.
        /// </summary>
        public const string INVALID_CROSS_REFERENCE_TYPE_FOR_FIELD = "INVALID_CROSS_REFERENCE_TYPE_FOR_FIELD";

        /// <summary>
        /// The currency codes split into this INVALID_CURRENCY_ trio and the two CANT_
        /// corporate-currency codes. Contains("CURRENCY") finds all five, since they share no
        /// prefix.
        /// </summary>
        public const string INVALID_CURRENCY_CONV_RATE = "INVALID_CURRENCY_CONV_RATE";

        public const string INVALID_CURRENCY_CORP_RATE = "INVALID_CURRENCY_CORP_RATE";

        public const string INVALID_CURRENCY_ISO = "INVALID_CURRENCY_ISO";

        /// <summary>
        /// INVALID_ is the largest shared prefix in the class. It mixes input-format, reference,
        /// ownership and session codes, so a StartsWith on it groups very different failures,
        /// INVALID_SESSION_ID among them.
        /// </summary>
        public const string INVALID_DATASET_REFERENCE_INPUT = "INVALID_DATASET_REFERENCE_INPUT";

        public const string INVALID_DATA_CATEGORY_GROUP_REFERENCE = "INVALID_DATA_CATEGORY_GROUP_REFERENCE";

        public const string INVALID_DATA_URI = "INVALID_DATA_URI";

        public const string INVALID_EMAIL_ADDRESS = "INVALID_EMAIL_ADDRESS";

        public const string INVALID_EMPTY_KEY_OWNER = "INVALID_EMPTY_KEY_OWNER";

        /// <summary>
        /// This code and INVALID_ENTITY_FOR_MATCH_OPERATION_ERROR concern matching but start with
        /// INVALID_. They are missed by a prefix test on MATCH_, whereas Contains("MATCH_") would
        /// also reach the XCLEAN_DJ_MATCH_ codes.
        /// </summary>
        public const string INVALID_ENTITY_FOR_MATCH_ENGINE_ERROR = "INVALID_ENTITY_FOR_MATCH_ENGINE_ERROR";

        public const string INVALID_ENTITY_FOR_MATCH_OPERATION_ERROR = "INVALID_ENTITY_FOR_MATCH_OPERATION_ERROR";

        public const string INVALID_ENTITY_FOR_UPSERT = "INVALID_ENTITY_FOR_UPSERT";

        public const string INVALID_ENVIRONMENT_HUB_MEMBER = "INVALID_ENVIRONMENT_HUB_MEMBER";

        /// <summary>
        /// Event codes appear here as INVALID_EVENT_ (DELIVERY, INPUT, SUBSCRIPTION) and later as
        /// PLATFORM_EVENT_. The two groups share no prefix, so both must be listed to cover event
        /// failures.
        /// </summary>
        public const string INVALID_EVENT_DELIVERY = "INVALID_EVENT_DELIVERY";

        public const string INVALID_EVENT_INPUT = "INVALID_EVENT_INPUT";

        public const string INVALID_EVENT_SUBSCRIPTION = "INVALID_EVENT_SUBSCRIPTION";

        public const string INVALID_EXTENSION_ID = "INVALID_EXTENSION_ID";

        /// <summary>
        /// This code concerns external IDs, as do DUPLICATE_EXTERNAL_ID and
        /// INVALID_CROSS_REFERENCE_KEY. Contains("EXTERNAL_ID") finds the first two only.
        /// </summary>
        public const string INVALID_EXTERNAL_ID_FIELD_NAME = "INVALID_EXTERNAL_ID_FIELD_NAME";

        /// <summary>
        /// This value is a prefix of INVALID_FIELD_FOR_INSERT_UPDATE and
        /// INVALID_FIELD_WHEN_USING_TEMPLATE. StartsWith("INVALID_FIELD") therefore matches all
        /// three, and only equality isolates this one.
        /// </summary>
        public const string INVALID_FIELD = "INVALID_FIELD";

        public const string INVALID_FIELD_FOR_INSERT_UPDATE = "INVALID_FIELD_FOR_INSERT_UPDATE";

        /// <summary>
        /// The API was trying to update a field that was specified in an email or mass email template.
        /// </summary>
        public const string INVALID_FIELD_WHEN_USING_TEMPLATE = "INVALID_FIELD_WHEN_USING_TEMPLATE";

        public const string INVALID_FILTER_ACTION = "INVALID_FILTER_ACTION";

        public const string INVALID_GOOGLE_DOCS_URL = "INVALID_GOOGLE_DOCS_URL";

        public const string INVALID_ID_FIELD = "INVALID_ID_FIELD";

        public const string INVALID_INET_ADDRESS = "INVALID_INET_ADDRESS";

        /// <summary>
        /// This error occurs when additional unexpected characters are found in the SOQL Statement
        /// </summary>
        public const string INVALID_INPUT = "INVALID_INPUT";

        /// <summary>
        /// This value begins with the full text of INVALID_INPUT. StartsWith("INVALID_INPUT")
        /// matches both codes, so handling the two differently requires equality.
        /// </summary>
        public const string INVALID_INPUT_FORMAT = "INVALID_INPUT_FORMAT";

        public const string INVALID_KEY_FIELD_INPUT = "INVALID_KEY_FIELD_INPUT";

        public const string INVALID_LINEITEM_CLONE_STATE = "INVALID_LINEITEM_CLONE_STATE";

        public const string INVALID_MARKUP = "INVALID_MARKUP";

        public const string INVALID_MASTER_OR_TRANSLATED_SOLUTION = "INVALID_MASTER_OR_TRANSLATED_SOLUTION";

        public const string INVALID_MESSAGE_ID_REFERENCE = "INVALID_MESSAGE_ID_REFERENCE";

        public const string INVALID_NAMESPACE_PREFIX = "INVALID_NAMESPACE_PREFIX";

        public const string INVALID_OAUTH_URL = "INVALID_OAUTH_URL";

        /// <summary>
        /// An attempt was made to use Event Delivery , but the API does not support it.
        /// </summary>
        public const string INVALID_OPERATION = "INVALID_OPERATION";

        /// <summary>
        /// The API was trying to use the wrong type of Relationship Operator.
        /// </summary>
        public const string INVALID_OPERATOR = "INVALID_OPERATOR";

        /// <summary>
        /// Verify that a value is provided for the restricted picklist.
        /// </summary>
        public const string INVALID_OR_NULL_FOR_RESTRICTED_PICKLIST = "INVALID_OR_NULL_FOR_RESTRICTED_PICKLIST";

        public const string INVALID_OWNER = "INVALID_OWNER";

        public const string INVALID_PACKAGE_LICENSE = "INVALID_PACKAGE_LICENSE";

        /// <summary>
        /// This code and INVALID_PACKAGE_LICENSE share the INVALID_PACKAGE_ prefix.
        /// PACKAGE_LICENSE_REQUIRED also concerns package licences but starts with PACKAGE_, so a
        /// licence check needs all three names.
        /// </summary>
        public const string INVALID_PACKAGE_VERSION = "INVALID_PACKAGE_VERSION";

        public const string INVALID_PARTNER_NETWORK_STATUS = "INVALID_PARTNER_NETWORK_STATUS";

        public const string INVALID_PAYLOAD_VERSION = "INVALID_PAYLOAD_VERSION";

        public const string INVALID_PERSON_ACCOUNT_OPERATION = "INVALID_PERSON_ACCOUNT_OPERATION";

        public const string INVALID_PROFILE = "INVALID_PROFILE";

        public const string INVALID_PROMOTION = "INVALID_PROMOTION";

        public const string INVALID_PROVIDER_TYPE = "INVALID_PROVIDER_TYPE";

        /// <summary>
        /// This is one of three INVALID_QUERY_ codes, with KEY, LOCATOR and VALUE. QUERY_TIMEOUT
        /// also concerns queries but is not reached by that prefix.
        /// </summary>
        public const string INVALID_QUERY_KEY = "INVALID_QUERY_KEY";

        /// <summary>
        /// This error occurs when an invalid queryLocator is passed in the queryMore() API call.
        /// </summary>
        public const string INVALID_QUERY_LOCATOR = "INVALID_QUERY_LOCATOR";

        public const string INVALID_QUERY_VALUE = "INVALID_QUERY_VALUE";

        public const string INVALID_READ_ONLY_USER_DML = "INVALID_READ_ONLY_USER_DML";

        /// <summary>
        /// This code is paired with MISSING_RECEIVEDDOCUMENTID_ATTACHMENT.
        /// EndsWith("RECEIVEDDOCUMENTID_ATTACHMENT") matches both, and equality separates an
        /// invalid attachment from an absent one.
        /// </summary>
        public const string INVALID_RECEIVEDDOCUMENTID_ATTACHMENT = "INVALID_RECEIVEDDOCUMENTID_ATTACHMENT";

        /// <summary>
        /// The API was trying to process a recordtype on an record.
        /// </summary>
        public const string INVALID_RECORD_TYPE = "INVALID_RECORD_TYPE";

        /// <summary>
        /// Session and token failures span INVALID_ACCESS_TOKEN, this code, INVALID_SESSION_ID,
        /// NO_ACCESS_TOKEN, NO_ACCESS_TOKEN_FROM_REFRESH, NO_REFRESH_TOKEN, SESSION_EXPIRED,
        /// SESSION_INVALIDATED and UNKNOWN_TOKEN_ERROR. Contains("TOKEN") also catches the mail
        /// transport and UISF_ token codes.
        /// </summary>
        public const string INVALID_REFRESH_TOKEN = "INVALID_REFRESH_TOKEN";

        public const string INVALID_REQUEST_STATE = "INVALID_REQUEST_STATE";

        public const string INVALID_RUNTIME_VALUE = "INVALID_RUNTIME_VALUE";

        public const string INVALID_SAVE_AS_ACTIVITY_FLAG = "INVALID_SAVE_AS_ACTIVITY_FLAG";

        /// <summary>
        /// SCS appears in this code, REQUIRE_CONNECTED_APP_SCS and
        /// REQUIRE_CONNECTED_APP_SESSION_SCS. Contains("SCS") gathers the three, as no other member
        /// contains those letters together.
        /// </summary>
        public const string INVALID_SCS_INBOUND_USER = "INVALID_SCS_INBOUND_USER";

        /// <summary>
        /// Contains("SEARCH_PROVIDER") matches six codes: this one,
        /// UNAUTHORIZED_SEARCH_PROVIDER_REQUEST, SEARCH_PROVIDER_REQUEST_RATE_EXCEEDED, the
        /// recoverable pair and COMMERCE_SEARCH_PROVIDER_LIMIT_EXCEEDED. The limit and rate codes
        /// end in _EXCEEDED and can be told apart by that.
        /// </summary>
        public const string INVALID_SEARCH_PROVIDER_REQUEST = "INVALID_SEARCH_PROVIDER_REQUEST";

        /// <summary>
        /// This error occurs when the session ID is missing or incorrect. Please have user try to log back into the org. If unlogged back in fails, please ensure that a session ID has been set in the API header.
        /// </summary>
        public const string INVALID_SESSION_ID = "INVALID_SESSION_ID";

        public const string INVALID_SETUP_OWNER = "INVALID_SETUP_OWNER";

        public const string INVALID_SIGNUP_COUNTRY = "INVALID_SIGNUP_COUNTRY";

        public const string INVALID_SIGNUP_OPTION = "INVALID_SIGNUP_OPTION";

        /// <summary>
        /// Site codes are split between three INVALID_SITE_ values, UNSUPPORTED_SITE and
        /// UNSUPPORTED_SITE_FILE_IMPORTED_EXCEPTION. Contains("SITE") covers all five.
        /// </summary>
        public const string INVALID_SITE_DELETE_EXCEPTION = "INVALID_SITE_DELETE_EXCEPTION";

        public const string INVALID_SITE_FILE_IMPORTED_EXCEPTION = "INVALID_SITE_FILE_IMPORTED_EXCEPTION";

        public const string INVALID_SITE_FILE_TYPE_EXCEPTION = "INVALID_SITE_FILE_TYPE_EXCEPTION";

        public const string INVALID_SOURCE_OBJECT_ID = "INVALID_SOURCE_OBJECT_ID";

        /// <summary>
        /// This error occurs when there is an invalid Status in the Case object and SuppliedStatusName is not available Status in the CaseStatus Object.
        /// </summary>
        public const string INVALID_STATUS = "INVALID_STATUS";

        /// <summary>
        /// SUBDOMAIN_IN_USE is a separate value. Contains("SUBDOMAIN") matches both, so a subdomain
        /// handler that needs to tell a malformed name from a taken one must use equality.
        /// </summary>
        public const string INVALID_SUBDOMAIN = "INVALID_SUBDOMAIN";

        public const string INVALID_TARGET_OBJECT_NAME = "INVALID_TARGET_OBJECT_NAME";

        public const string INVALID_TEXT_REPRESENTATION = "INVALID_TEXT_REPRESENTATION";

        /// <summary>
        /// The API was trying to set a value on a field with an invalid type.
        /// </summary>
        public const string INVALID_TYPE = "INVALID_TYPE";

        /// <summary>
        /// This code begins with the full text of INVALID_TYPE, as does
        /// INVALID_TYPE_ON_FIELD_IN_RECORD. StartsWith("INVALID_TYPE") matches all three.
        /// </summary>
        public const string INVALID_TYPE_FOR_OPERATION = "INVALID_TYPE_FOR_OPERATION";

        public const string INVALID_TYPE_ON_FIELD_IN_RECORD = "INVALID_TYPE_ON_FIELD_IN_RECORD";

        /// <summary>
        /// StartsWith("INVALID_USER") matches this code and INVALID_USER_OBJECT, while
        /// StartsWith("INVALID_USER_") matches only the second, because USERID has no underscore.
        /// </summary>
        public const string INVALID_USERID = "INVALID_USERID";

        public const string INVALID_USER_OBJECT = "INVALID_USER_OBJECT";

        public const string IP_RANGE_LIMIT_EXCEEDED = "IP_RANGE_LIMIT_EXCEEDED";

        /// <summary>
        /// An attempt was made to search for an item using a label or a developername that is not present in the system based on the search parameters you provided.
        /// </summary>
        public const string ITEM_NOT_FOUND = "ITEM_NOT_FOUND";

        public const string JIGSAW_IMPORT_LIMIT_EXCEEDED = "JIGSAW_IMPORT_LIMIT_EXCEEDED";

        public const string LICENSE_LIMIT_EXCEEDED = "LICENSE_LIMIT_EXCEEDED";

        public const string LIGHT_PORTAL_USER_EXCEPTION = "LIGHT_PORTAL_USER_EXCEPTION";

        /// <summary>
        /// This value is the suffix of many codes, such as LICENSE_LIMIT_EXCEEDED and
        /// MAX_LIMIT_EXCEEDED. EndsWith("LIMIT_EXCEEDED") catches them, but equality against this
        /// constant matches only the bare code.
        /// </summary>
        public const string LIMIT_EXCEEDED = "LIMIT_EXCEEDED";

        /// <summary>
        /// This value ends with the full text of PRICE_NOT_FOUND. EndsWith("PRICE_NOT_FOUND")
        /// matches both, and STANDARD_PRICE_NOT_DEFINED needs its own test.
        /// </summary>
        public const string LIST_PRICE_NOT_FOUND = "LIST_PRICE_NOT_FOUND";

        /// <summary>
        /// An attempt was made to update an entity with a value that is not entirely alphanumeric.
        /// </summary>
        public const string MALFORMED_ID = "MALFORMED_ID";

        public const string MANAGER_NOT_DEFINED = "MANAGER_NOT_DEFINED";

        /// <summary>
        /// Mass mail is spelled MASSMAIL_ here and MASS_MAIL_ in MASS_MAIL_LIMIT_EXCEEDED,
        /// NO_MASS_MAIL_PERMISSION and OPTED_OUT_OF_MASS_MAIL. Contains("MASS_MAIL") misses this
        /// code.
        /// </summary>
        public const string MASSMAIL_RETRY_LIMIT_EXCEEDED = "MASSMAIL_RETRY_LIMIT_EXCEEDED";

        public const string MASS_MAIL_LIMIT_EXCEEDED = "MASS_MAIL_LIMIT_EXCEEDED";

        /// <summary>
        /// This is the first of fifteen codes starting with MATCH_, ending with
        /// MATCH_SERVICE_UNAVAILABLE_ERROR. The two INVALID_ENTITY_FOR_MATCH_ codes and the
        /// XCLEAN_DJ_MATCH_ codes fall outside that prefix.
        /// </summary>
        public const string MATCH_DEFINITION_ERROR = "MATCH_DEFINITION_ERROR";

        /// <summary>
        /// MATCH_OPERATION_ERROR is not a prefix of the eight MATCH_OPERATION_ codes that follow,
        /// because ERROR comes straight after OPERATION_. StartsWith("MATCH_OPERATION_") is the
        /// test for the family.
        /// </summary>
        public const string MATCH_OPERATION_ERROR = "MATCH_OPERATION_ERROR";

        public const string MATCH_OPERATION_INVALID_ENGINE_ERROR = "MATCH_OPERATION_INVALID_ENGINE_ERROR";

        public const string MATCH_OPERATION_INVALID_RULE_ERROR = "MATCH_OPERATION_INVALID_RULE_ERROR";

        public const string MATCH_OPERATION_MISSING_ENGINE_ERROR = "MATCH_OPERATION_MISSING_ENGINE_ERROR";

        public const string MATCH_OPERATION_MISSING_OBJECT_TYPE_ERROR = "MATCH_OPERATION_MISSING_OBJECT_TYPE_ERROR";

        public const string MATCH_OPERATION_MISSING_OPTIONS_ERROR = "MATCH_OPERATION_MISSING_OPTIONS_ERROR";

        public const string MATCH_OPERATION_MISSING_RULE_ERROR = "MATCH_OPERATION_MISSING_RULE_ERROR";

        public const string MATCH_OPERATION_UNKNOWN_RULE_ERROR = "MATCH_OPERATION_UNKNOWN_RULE_ERROR";

        public const string MATCH_OPERATION_UNSUPPORTED_VERSION_ERROR = "MATCH_OPERATION_UNSUPPORTED_VERSION_ERROR";

        public const string MATCH_PRECONDITION_FAILED = "MATCH_PRECONDITION_FAILED";

        public const string MATCH_RUNTIME_ERROR = "MATCH_RUNTIME_ERROR";

        public const string MATCH_SERVICE_ERROR = "MATCH_SERVICE_ERROR";

        /// <summary>
        /// This is one of three MATCH_SERVICE_ codes. MATCH_SERVICE_UNAVAILABLE_ERROR contains the
        /// full text of SERVICE_UNAVAILABLE, so Contains("SERVICE_UNAVAILABLE") matches both that
        /// code and the general one.
        /// </summary>
        public const string MATCH_SERVICE_TIMED_OUT = "MATCH_SERVICE_TIMED_OUT";

        public const string MATCH_SERVICE_UNAVAILABLE_ERROR = "MATCH_SERVICE_UNAVAILABLE_ERROR";

        /// <summary>
        /// MAXIMUM_ and MAX_ are separate prefixes. StartsWith("MAX_") misses every MAXIMUM_ code,
        /// while StartsWith("MAX") catches both groups.
        /// </summary>
        public const string MAXIMUM_CCEMAILS_EXCEEDED = "MAXIMUM_CCEMAILS_EXCEEDED";

        public const string MAXIMUM_DASHBOARD_COMPONENTS_EXCEEDED = "MAXIMUM_DASHBOARD_COMPONENTS_EXCEEDED";

        /// <summary>
        /// This is one of three MAXIMUM_HIERARCHY_ codes, for children, levels and tree size. All
        /// three end in _REACHED rather than _EXCEEDED, so a suffix test for exceeded limits skips
        /// them.
        /// </summary>
        public const string MAXIMUM_HIERARCHY_CHILDREN_REACHED = "MAXIMUM_HIERARCHY_CHILDREN_REACHED";

        public const string MAXIMUM_HIERARCHY_LEVELS_REACHED = "MAXIMUM_HIERARCHY_LEVELS_REACHED";

        public const string MAXIMUM_HIERARCHY_TREE_SIZE_REACHED = "MAXIMUM_HIERARCHY_TREE_SIZE_REACHED";

        /// <summary>
        /// This code and MAXIMUM_SIZE_OF_DOCUMENT share the MAXIMUM_SIZE_OF_ prefix.
        /// FILE_SIZE_LIMIT_EXCEEDED is the other size code and matches neither that prefix nor
        /// their endings.
        /// </summary>
        public const string MAXIMUM_SIZE_OF_ATTACHMENT = "MAXIMUM_SIZE_OF_ATTACHMENT";

        public const string MAXIMUM_SIZE_OF_DOCUMENT = "MAXIMUM_SIZE_OF_DOCUMENT";

        public const string MAX_ACTIONS_PER_RULE_EXCEEDED = "MAX_ACTIONS_PER_RULE_EXCEEDED";

        public const string MAX_ACTIVE_RULES_EXCEEDED = "MAX_ACTIVE_RULES_EXCEEDED";

        public const string MAX_APPROVAL_STEPS_EXCEEDED = "MAX_APPROVAL_STEPS_EXCEEDED";

        /// <summary>
        /// The maximum depth of flow executions per transaction has been exceeded. You cannot execute more than five flows per transaction.
        /// </summary>
        public const string MAX_DEPTH_IN_FLOW_EXECUTION = "MAX_DEPTH_IN_FLOW_EXECUTION";

        public const string MAX_FORMULAS_PER_RULE_EXCEEDED = "MAX_FORMULAS_PER_RULE_EXCEEDED";

        /// <summary>
        /// This code both starts with MAX_ and ends with LIMIT_EXCEEDED, so it appears in both a
        /// MAX_ prefix group and a LIMIT_EXCEEDED suffix group.
        /// </summary>
        public const string MAX_LIMIT_EXCEEDED = "MAX_LIMIT_EXCEEDED";

        public const string MAX_RULES_EXCEEDED = "MAX_RULES_EXCEEDED";

        public const string MAX_RULE_ENTRIES_EXCEEDED = "MAX_RULE_ENTRIES_EXCEEDED";

        /// <summary>
        /// The value is matched exactly as spelled here, with three E's. Comparing against this
        /// constant rather than a hand-typed literal keeps callers on that exact spelling.
        /// </summary>
        public const string MAX_TASK_DESCRIPTION_EXCEEEDED = "MAX_TASK_DESCRIPTION_EXCEEEDED";

        /// <summary>
        /// MAX_RULES_EXCEEDED is a separate value. EndsWith("RULES_EXCEEDED") matches both, and
        /// StartsWith("MAX_TM_") picks out this code and MAX_TM_RULE_ITEMS_EXCEEDED.
        /// </summary>
        public const string MAX_TM_RULES_EXCEEDED = "MAX_TM_RULES_EXCEEDED";

        public const string MAX_TM_RULE_ITEMS_EXCEEDED = "MAX_TM_RULE_ITEMS_EXCEEDED";

        public const string MAX_TRIGGERS_EXCEEDED = "MAX_TRIGGERS_EXCEEDED";

        /// <summary>
        /// An attempt was made to delete a record that was referenced followed by a second attempt to delete the entity it was merged into.
        /// </summary>
        public const string MERGE_FAILED = "MERGE_FAILED";

        public const string METADATA_FIELD_UPDATE_ERROR = "METADATA_FIELD_UPDATE_ERROR";

        public const string MISSING_ARGUMENT = "MISSING_ARGUMENT";

        public const string MISSING_RECEIVEDDOCUMENTID_ATTACHMENT = "MISSING_RECEIVEDDOCUMENTID_ATTACHMENT";

        public const string MISSING_RECORD = "MISSING_RECORD";

        /// <summary>
        /// An API such as convertLead() or upsert() was trying to update two different objects of different types, which is not allowed in one request. This situation can arise even if you are performing updates of the same type, but one of the records that you are trying to update is actually an object of a different type. A common scenario where this situation occurs is in updating the task object; the update might actually be a call object in disguise.
        /// </summary>
        public const string MIXED_DML_OPERATION = "MIXED_DML_OPERATION";

        /// <summary>
        /// Voucher failures also appear as ALREADY_REDEEMED_VOUCHER. Contains("VOUCHER") finds
        /// both, as no common prefix does.
        /// </summary>
        public const string MULTIPLE_VOUCHERS = "MULTIPLE_VOUCHERS";

        public const string NONUNIQUE_SHIPPING_ADDRESS = "NONUNIQUE_SHIPPING_ADDRESS";

        /// <summary>
        /// This value contains the full text of RECOVERABLE_SEARCH_PROVIDER_ERROR. Contains and
        /// EndsWith tests for the recoverable code also match this one, so only equality can keep
        /// the two on separate handling paths.
        /// </summary>
        public const string NOT_RECOVERABLE_SEARCH_PROVIDER_ERROR = "NOT_RECOVERABLE_SEARCH_PROVIDER_ERROR";

        /// <summary>
        /// This value is a prefix of NO_ACCESS_TOKEN_FROM_REFRESH. StartsWith("NO_ACCESS_TOKEN")
        /// matches both, and only equality isolates this one.
        /// </summary>
        public const string NO_ACCESS_TOKEN = "NO_ACCESS_TOKEN";

        public const string NO_ACCESS_TOKEN_FROM_REFRESH = "NO_ACCESS_TOKEN_FROM_REFRESH";

        public const string NO_APPLICABLE_PROCESS = "NO_APPLICABLE_PROCESS";

        /// <summary>
        /// This error is caused by setting CreatedById or LastModifiedById without attachment object permission.
        /// </summary>
        public const string NO_ATTACHMENT_PERMISSION = "NO_ATTACHMENT_PERMISSION";

        /// <summary>
        /// This code and AUTH_PROVIDER_NOT_FOUND both describe an absent provider but have
        /// different spellings. A lookup for missing providers must compare against each.
        /// </summary>
        public const string NO_AUTH_PROVIDER = "NO_AUTH_PROVIDER";

        public const string NO_INACTIVE_DIVISION_MEMBERS = "NO_INACTIVE_DIVISION_MEMBERS";

        /// <summary>
        /// EndsWith("_PERMISSION") matches this code, NO_PARTNER_PERMISSION,
        /// NO_SINGLE_MAIL_PERMISSION, NO_ATTACHMENT_PERMISSION and USER_WITHOUT_WEM_PERMISSION,
        /// five in all.
        /// </summary>
        public const string NO_MASS_MAIL_PERMISSION = "NO_MASS_MAIL_PERMISSION";

        public const string NO_PARTNER_PERMISSION = "NO_PARTNER_PERMISSION";

        public const string NO_REFRESH_TOKEN = "NO_REFRESH_TOKEN";

        public const string NO_SEARCH_ATTRIBUTES = "NO_SEARCH_ATTRIBUTES";

        /// <summary>
        /// SINGLE_EMAIL_LIMIT_EXCEEDED spells the subject EMAIL rather than MAIL.
        /// Contains("SINGLE_") matches both codes, while Contains("SINGLE_MAIL") finds only this
        /// one.
        /// </summary>
        public const string NO_SINGLE_MAIL_PERMISSION = "NO_SINGLE_MAIL_PERMISSION";

        public const string NO_SORT_PRICEBOOK_ASSOCIATED_ERROR = "NO_SORT_PRICEBOOK_ASSOCIATED_ERROR";

        /// <summary>
        /// The most people typically see this when they impersonate Site Guest User and related Guest user is not ActivatedPortalUser or User OAuth has not been granted.
        /// </summary>
        public const string NO_SUCH_USER_EXISTS = "NO_SUCH_USER_EXISTS";

        public const string NO_TOKEN_ENDPOINT = "NO_TOKEN_ENDPOINT";

        /// <summary>
        /// An attempt to submit a Date outside of valid range of [0001, 9999]
        /// </summary>
        public const string NUMBER_OUTSIDE_VALID_RANGE = "NUMBER_OUTSIDE_VALID_RANGE";

        public const string NUM_HISTORY_FIELDS_BY_SOBJECT_EXCEEDED = "NUM_HISTORY_FIELDS_BY_SOBJECT_EXCEEDED";

        public const string OCR_INVALID_REQUEST = "OCR_INVALID_REQUEST";

        /// <summary>
        /// Not an error, but a success message, when processing async events
        /// </summary>
        public const string OPERATION_ENQUEUED = "OPERATION_ENQUEUED";

        /// <summary>
        /// An attempt to send mass email was blocked because the recipient opted out of receiving these emails in Salesforce.
        /// </summary>
        public const string OPTED_OUT_OF_MASS_MAIL = "OPTED_OUT_OF_MASS_MAIL";

        /// <summary>
        /// This error occurs when the system tries to switch permissions from concurrent access threads, not under test context. For example, when the system tries to switch a user's permissions to be System Administrator while performing a high concurrency test.
        /// </summary>
        public const string OP_WITH_INVALID_USER_TYPE_EXCEPTION = "OP_WITH_INVALID_USER_TYPE_EXCEPTION";

        public const string ORCHESTRATION_INVALID = "ORCHESTRATION_INVALID";

        /// <summary>
        /// This is one of four ORDER_MANAGEMENT_ codes, and no other member starts that way, so
        /// that prefix gathers exactly these four.
        /// </summary>
        public const string ORDER_MANAGEMENT_ACTION_NOT_ALLOWED = "ORDER_MANAGEMENT_ACTION_NOT_ALLOWED";

        public const string ORDER_MANAGEMENT_INVALID_RECORD = "ORDER_MANAGEMENT_INVALID_RECORD";

        public const string ORDER_MANAGEMENT_RECORD_EXISTS = "ORDER_MANAGEMENT_RECORD_EXISTS";

        public const string ORDER_MANAGEMENT_RECORD_NOT_FOUND = "ORDER_MANAGEMENT_RECORD_NOT_FOUND";

        /// <summary>
        /// PACKAGING_API_INSTALL_FAILED and PACKAGING_API_UNINSTALL_FAILED start with PACKAGING_.
        /// StartsWith("PACKAGE_") misses them, and StartsWith("PACKAG") catches all four.
        /// </summary>
        public const string PACKAGE_DISABLED = "PACKAGE_DISABLED";

        public const string PACKAGE_LICENSE_REQUIRED = "PACKAGE_LICENSE_REQUIRED";

        public const string PACKAGING_API_INSTALL_FAILED = "PACKAGING_API_INSTALL_FAILED";

        public const string PACKAGING_API_UNINSTALL_FAILED = "PACKAGING_API_UNINSTALL_FAILED";

        /// <summary>
        /// StartsWith("PAL") matches the three PALI_ codes as well as the five PAL_ codes, while
        /// StartsWith("PAL_") matches only the five. The PA_ codes are reached by neither, and
        /// StartsWith("PA") would also sweep in PACKAGE_, PARAMETER_ and PAYLOAD_ codes.
        /// </summary>
        public const string PALI_INVALID_ACTION_ID = "PALI_INVALID_ACTION_ID";

        public const string PALI_INVALID_ACTION_NAME = "PALI_INVALID_ACTION_NAME";

        public const string PALI_INVALID_ACTION_TYPE = "PALI_INVALID_ACTION_TYPE";

        public const string PAL_INVALID_ASSISTANT_RECOMMENDATION_TYPE_ID = "PAL_INVALID_ASSISTANT_RECOMMENDATION_TYPE_ID";

        public const string PAL_INVALID_ENTITY_ID = "PAL_INVALID_ENTITY_ID";

        public const string PAL_INVALID_FLEXIPAGE_ID = "PAL_INVALID_FLEXIPAGE_ID";

        public const string PAL_INVALID_LAYOUT_ID = "PAL_INVALID_LAYOUT_ID";

        public const string PAL_INVALID_PARAMETERS = "PAL_INVALID_PARAMETERS";

        public const string PARAMETER_TOO_LARGE = "PARAMETER_TOO_LARGE";

        public const string PARTICIPANT_RELATIONSHIP_EXISTS = "PARTICIPANT_RELATIONSHIP_EXISTS";

        /// <summary>
        /// An API such as convertLead() or upsert() was trying to pass an object that is too large.
        /// </summary>
        public const string PAYLOAD_SIZE_EXCEEDED = "PAYLOAD_SIZE_EXCEEDED";

        /// <summary>
        /// This is one of seven PA_ codes. Six end in EXCEPTION, while PA_AXIS_FAULT does not, so a
        /// suffix test on EXCEPTION misses it.
        /// </summary>
        public const string PA_API_EXCEPTION = "PA_API_EXCEPTION";

        public const string PA_AXIS_FAULT = "PA_AXIS_FAULT";

        public const string PA_INVALID_ID_EXCEPTION = "PA_INVALID_ID_EXCEPTION";

        public const string PA_NO_ACCESS_EXCEPTION = "PA_NO_ACCESS_EXCEPTION";

        public const string PA_NO_DATA_FOUND_EXCEPTION = "PA_NO_DATA_FOUND_EXCEPTION";

        public const string PA_URI_SYNTAX_EXCEPTION = "PA_URI_SYNTAX_EXCEPTION";

        public const string PA_VISIBLE_ACTIONS_FILTER_ORDERING_EXCEPTION = "PA_VISIBLE_ACTIONS_FILTER_ORDERING_EXCEPTION";

        public const string PENDING_COMMIT = "PENDING_COMMIT";

        public const string PICKLIST_INACTIVE_VALUES_EXCEEDED = "PICKLIST_INACTIVE_VALUES_EXCEEDED";

        /// <summary>
        /// The three PLATFORM_EVENT_ codes include PUBLISH_FAILED and PUBLISHING_UNAVAILABLE.
        /// StartsWith("PLATFORM_EVENT_PUBLISH") matches both publishing codes but not this one.
        /// </summary>
        public const string PLATFORM_EVENT_ENCRYPTION_ERROR = "PLATFORM_EVENT_ENCRYPTION_ERROR";

        public const string PLATFORM_EVENT_PUBLISHING_UNAVAILABLE = "PLATFORM_EVENT_PUBLISHING_UNAVAILABLE";

        public const string PLATFORM_EVENT_PUBLISH_FAILED = "PLATFORM_EVENT_PUBLISH_FAILED";

        /// <summary>
        /// PORTAL_ starts three codes, while USER_OWNS_PORTAL_ACCOUNT_EXCEPTION and
        /// LIGHT_PORTAL_USER_EXCEPTION mention portals elsewhere in the name. Contains("PORTAL") is
        /// needed to collect all five.
        /// </summary>
        public const string PORTAL_NO_ACCESS = "PORTAL_NO_ACCESS";

        /// <summary>
        /// This error occurs when the user is trying to create a portal user for a Contact that already has a user associated to it.
        /// </summary>
        public const string PORTAL_USER_ALREADY_EXISTS_FOR_CONTACT = "PORTAL_USER_ALREADY_EXISTS_FOR_CONTACT";

        public const string PORTAL_USER_CREATION_RESTRICTED_WITH_ENCRYPTION = "PORTAL_USER_CREATION_RESTRICTED_WITH_ENCRYPTION";

        public const string PRICE_NOT_FOUND = "PRICE_NOT_FOUND";

        public const string PRIVATE_CONTACT_ON_ASSET = "PRIVATE_CONTACT_ON_ASSET";

        public const string PROCESSING_HALTED = "PROCESSING_HALTED";

        /// <summary>
        /// This code and QA_INVALID_SUCCESS_MESSAGE are the only QA_ members, so StartsWith("QA_")
        /// gathers exactly the pair.
        /// </summary>
        public const string QA_INVALID_CREATE_FEED_ITEM = "QA_INVALID_CREATE_FEED_ITEM";

        /// <summary>
        /// Question and Answer
        /// </summary>
        public const string QA_INVALID_SUCCESS_MESSAGE = "QA_INVALID_SUCCESS_MESSAGE";

        public const string QUERY_REFINEMENT_VALUE_LIMIT_EXCEEDED = "QUERY_REFINEMENT_VALUE_LIMIT_EXCEEDED";

        /// <summary>
        /// This code spells the timeout as TIMEOUT, while MATCH_SERVICE_TIMED_OUT uses TIMED_OUT.
        /// Contains("TIMEOUT") misses the second, so timeout handling names both.
        /// </summary>
        public const string QUERY_TIMEOUT = "QUERY_TIMEOUT";

        /// <summary>
        /// This value starts with QUICK_ACTION_LIST_, as does QUICK_ACTION_LIST_NOT_ALLOWED.
        /// CANNOT_DELETE_GLOBAL_ACTION_LIST also concerns action lists but shares neither end.
        /// </summary>
        public const string QUICK_ACTION_LIST_ITEM_NOT_ALLOWED = "QUICK_ACTION_LIST_ITEM_NOT_ALLOWED";

        public const string QUICK_ACTION_LIST_NOT_ALLOWED = "QUICK_ACTION_LIST_NOT_ALLOWED";

        /// <summary>
        /// This code and RECORD_UPDATE_FAILED share the RECORD_ prefix and _FAILED ending.
        /// RECORD_IN_USE_BY_WORKFLOW shares only the prefix, so StartsWith("RECORD_") groups a busy
        /// record with failed writes.
        /// </summary>
        public const string RECORD_CREATION_FAILED = "RECORD_CREATION_FAILED";

        public const string RECORD_IN_USE_BY_WORKFLOW = "RECORD_IN_USE_BY_WORKFLOW";

        public const string RECORD_UPDATE_FAILED = "RECORD_UPDATE_FAILED";

        public const string RECOVERABLE_SEARCH_PROVIDER_ERROR = "RECOVERABLE_SEARCH_PROVIDER_ERROR";

        /// <summary>
        /// FIELD_FILTER_VALIDATION_EXCEPTION ends the same way.
        /// EndsWith("FILTER_VALIDATION_EXCEPTION") matches both, and prefixes separate
        /// related-entity from field filters.
        /// </summary>
        public const string RELATED_ENTITY_FILTER_VALIDATION_EXCEPTION = "RELATED_ENTITY_FILTER_VALIDATION_EXCEPTION";

        public const string REL_FIELD_BAD_ACCESSIBILITY = "REL_FIELD_BAD_ACCESSIBILITY";

        public const string REPUTATION_MINIMUM_NUMBER_NOT_REACHED = "REPUTATION_MINIMUM_NUMBER_NOT_REACHED";

        /// <summary>
        /// A long-running request and QUERY_TIMEOUT are separate values. Nothing in this class
        /// marks either as transient, so any retry on them is a caller's decision.
        /// </summary>
        public const string REQUEST_RUNNING_TOO_LONG = "REQUEST_RUNNING_TOO_LONG";

        /// <summary>
        /// Error occurs when customer attempts to invoke API methods/calls that require a feature license that is not currently enabled/installed
        /// </summary>
        public const string REQUIRED_FEATURE_MISSING = "REQUIRED_FEATURE_MISSING";

        /// <summary>
        /// StartsWith("REQUIRE") matches five codes, StartsWith("REQUIRED_") two and
        /// StartsWith("REQUIRE_") three. This code and REQUIRED_FEATURE_MISSING also share the
        /// _MISSING ending.
        /// </summary>
        public const string REQUIRED_FIELD_MISSING = "REQUIRED_FIELD_MISSING";

        public const string REQUIRE_CONNECTED_APP_SCS = "REQUIRE_CONNECTED_APP_SCS";

        public const string REQUIRE_CONNECTED_APP_SESSION_SCS = "REQUIRE_CONNECTED_APP_SESSION_SCS";

        public const string REQUIRE_RUNAS_USER = "REQUIRE_RUNAS_USER";

        /// <summary>
        /// This is one of six RETRIEVE_ codes. Five end in _FAILED, while
        /// RETRIEVE_USER_CONFIG_ERROR ends in _ERROR, so a suffix test on _FAILED misses that one.
        /// </summary>
        public const string RETRIEVE_EXCHANGE_ATTACHMENT_FAILED = "RETRIEVE_EXCHANGE_ATTACHMENT_FAILED";

        public const string RETRIEVE_EXCHANGE_EMAIL_FAILED = "RETRIEVE_EXCHANGE_EMAIL_FAILED";

        public const string RETRIEVE_EXCHANGE_EVENT_FAILED = "RETRIEVE_EXCHANGE_EVENT_FAILED";

        public const string RETRIEVE_GOOGLE_EMAIL_FAILED = "RETRIEVE_GOOGLE_EMAIL_FAILED";

        public const string RETRIEVE_GOOGLE_EVENT_FAILED = "RETRIEVE_GOOGLE_EVENT_FAILED";

        public const string RETRIEVE_USER_CONFIG_ERROR = "RETRIEVE_USER_CONFIG_ERROR";

        /// <summary>
        /// The four SALESFORCE_INBOX_TRANSPORT_ codes share the _CONNECTION_ERROR, _TOKEN_ERROR and
        /// _UNKNOWN_ERROR endings with the EMAIL_EXTERNAL_TRANSPORT_ codes. A suffix test therefore
        /// matches across both transports.
        /// </summary>
        public const string SALESFORCE_INBOX_TRANSPORT_CONNECTION_ERROR = "SALESFORCE_INBOX_TRANSPORT_CONNECTION_ERROR";

        public const string SALESFORCE_INBOX_TRANSPORT_INVALID_INPUT_ERROR = "SALESFORCE_INBOX_TRANSPORT_INVALID_INPUT_ERROR";

        public const string SALESFORCE_INBOX_TRANSPORT_TOKEN_ERROR = "SALESFORCE_INBOX_TRANSPORT_TOKEN_ERROR";

        public const string SALESFORCE_INBOX_TRANSPORT_UNKNOWN_ERROR = "SALESFORCE_INBOX_TRANSPORT_UNKNOWN_ERROR";

        public const string SCHEMA_OBJECT_NOT_FOUND = "SCHEMA_OBJECT_NOT_FOUND";

        public const string SEARCH_PROVIDER_REQUEST_RATE_EXCEEDED = "SEARCH_PROVIDER_REQUEST_RATE_EXCEEDED";

        /// <summary>
        /// This code and SELF_REFERENCE_FROM_TRIGGER are the only SELF_REFERENCE_ members, so
        /// StartsWith on that prefix gathers exactly the pair.
        /// </summary>
        public const string SELF_REFERENCE_FROM_FLOW = "SELF_REFERENCE_FROM_FLOW";

        public const string SELF_REFERENCE_FROM_TRIGGER = "SELF_REFERENCE_FROM_TRIGGER";

        public const string SERVICE_UNAVAILABLE = "SERVICE_UNAVAILABLE";

        /// <summary>
        /// This code and SESSION_INVALIDATED share the SESSION_ prefix, but INVALID_SESSION_ID does
        /// not. Contains("SESSION") finds all three, and also REQUIRE_CONNECTED_APP_SESSION_SCS.
        /// </summary>
        public const string SESSION_EXPIRED = "SESSION_EXPIRED";

        public const string SESSION_INVALIDATED = "SESSION_INVALIDATED";

        public const string SHARE_NEEDED_FOR_CHILD_OWNER = "SHARE_NEEDED_FOR_CHILD_OWNER";

        public const string SINGLE_EMAIL_LIMIT_EXCEEDED = "SINGLE_EMAIL_LIMIT_EXCEEDED";

        public const string SLACK_API_ERROR = "SLACK_API_ERROR";

        /// <summary>
        /// This is one of five SOCIAL_ codes. UNSUPPORTED_SOCIAL_PROVIDER starts differently, so
        /// Contains("SOCIAL_") is needed to include it.
        /// </summary>
        public const string SOCIAL_ACCOUNT_NOT_FOUND = "SOCIAL_ACCOUNT_NOT_FOUND";

        public const string SOCIAL_ACTION_INVALID = "SOCIAL_ACTION_INVALID";

        public const string SOCIAL_PERSONA_NOT_FOUND = "SOCIAL_PERSONA_NOT_FOUND";

        public const string SOCIAL_POST_INVALID = "SOCIAL_POST_INVALID";

        public const string SOCIAL_POST_NOT_FOUND = "SOCIAL_POST_NOT_FOUND";

        public const string SPECIFICATION_GENERATION_EXCEPTION = "SPECIFICATION_GENERATION_EXCEPTION";

        public const string STANDARD_PRICE_NOT_DEFINED = "STANDARD_PRICE_NOT_DEFINED";

        /// <summary>
        /// There was an attempt of inserting unrecoverable data such as large attachments or result sets containing more than 10,000 rows.
        /// </summary>
        public const string STORAGE_LIMIT_EXCEEDED = "STORAGE_LIMIT_EXCEEDED";

        /// <summary>
        /// This error occurs when a value that exceeds the number of characters allowed in the field is added to the selected field. The following value contains too many characters: longest allowed value is 3999 characters.
        /// </summary>
        public const string STRING_TOO_LONG = "STRING_TOO_LONG";

        public const string SUBDOMAIN_IN_USE = "SUBDOMAIN_IN_USE";

        public const string TABSET_LIMIT_EXCEEDED = "TABSET_LIMIT_EXCEEDED";

        /// <summary>
        /// This code and TEMPLATE_NOT_FOUND start with TEMPLATE_, unlike the EMAIL_TEMPLATE_ codes.
        /// A prefix test for one family never reaches the other.
        /// </summary>
        public const string TEMPLATE_NOT_ACTIVE = "TEMPLATE_NOT_ACTIVE";

        public const string TEMPLATE_NOT_FOUND = "TEMPLATE_NOT_FOUND";

        public const string TERMS_OF_SERVICE_UNREAD = "TERMS_OF_SERVICE_UNREAD";

        public const string TERRITORY_REALIGN_IN_PROGRESS = "TERRITORY_REALIGN_IN_PROGRESS";

        public const string TEXT_DATA_OUTSIDE_SUPPORTED_CHARSET = "TEXT_DATA_OUTSIDE_SUPPORTED_CHARSET";

        public const string TEXT_TO_PICKLIST_VALUES_EXCEEDED = "TEXT_TO_PICKLIST_VALUES_EXCEEDED";

        /// <summary>
        /// This is one of four TOO_MANY_ codes. They end variously in REQUESTS, VALUE, JOBS and
        /// EXIST, so only the prefix groups them.
        /// </summary>
        public const string TOO_MANY_APEX_REQUESTS = "TOO_MANY_APEX_REQUESTS";

        public const string TOO_MANY_ENUM_VALUE = "TOO_MANY_ENUM_VALUE";

        public const string TOO_MANY_JOBS = "TOO_MANY_JOBS";

        public const string TOO_MANY_POSSIBLE_USERS_EXIST = "TOO_MANY_POSSIBLE_USERS_EXIST";

        public const string TRANSFER_REQUIRES_READ = "TRANSFER_REQUIRES_READ";

        /// <summary>
        /// This is one of five UISF_ codes. Two end in _NOT_FOUND, two in _FAILED and one in
        /// _EXCEPTION, so the prefix is the only shared feature.
        /// </summary>
        public const string UISF_ENTITY_QUERY_FAILED = "UISF_ENTITY_QUERY_FAILED";

        /// <summary>
        /// Salesforce Connect cannot find  the external data source authentication provider followed by the OAuth Session bearer token in the user identity store. The identity store tells Salesforce Connect with each field in the Salesforce user that signed it in its external database.
        /// </summary>
        public const string UISF_NO_MAPPINGS_FOUND = "UISF_NO_MAPPINGS_FOUND";

        public const string UISF_TOKEN_NOT_FOUND = "UISF_TOKEN_NOT_FOUND";

        public const string UISF_UNKNOWN_EXCEPTION = "UISF_UNKNOWN_EXCEPTION";

        /// <summary>
        /// Salesforce Connect cannot find a user mapping between the external data source and the user signed into Salesforce. Either the user hasn't signed into the external data source and captured a token in the identity store, or the tokens have expired or had an error.
        /// </summary>
        public const string UISF_USER_MAPPING_FAILED = "UISF_USER_MAPPING_FAILED";

        /// <summary>
        /// This code, ENTITY_IS_LOCKED, QUERY_TIMEOUT and SERVICE_UNAVAILABLE carry no marking in
        /// this class as retryable. A retry policy has to keep its own list of such values.
        /// </summary>
        public const string UNABLE_TO_LOCK_ROW = "UNABLE_TO_LOCK_ROW";

        public const string UNAUTHORIZED_SEARCH_PROVIDER_REQUEST = "UNAUTHORIZED_SEARCH_PROVIDER_REQUEST";

        /// <summary>
        /// This error occurs when a request is made with an objecttype=RecordType in describeSObjects method or getDeleted and getUpdated methods when the recordtype is unavailable to be queried.
        /// </summary>
        public const string UNAVAILABLE_RECORDTYPE_EXCEPTION = "UNAVAILABLE_RECORDTYPE_EXCEPTION";

        /// <summary>
        /// UNAVAILABLE_RECORDTYPE_EXCEPTION shares the UNAVAILABLE_ prefix. Equality is needed to
        /// tell this bare reference code from the record-type case.
        /// </summary>
        public const string UNAVAILABLE_REF = "UNAVAILABLE_REF";

        public const string UNDEFINED_MAPPING_DEFINITION = "UNDEFINED_MAPPING_DEFINITION";

        /// <summary>
        /// This value ends with the full text of DELETE_FAILED. An EndsWith("DELETE_FAILED") test
        /// placed before an equality test would send an undelete failure down the delete path.
        /// </summary>
        public const string UNDELETE_FAILED = "UNDELETE_FAILED";

        /// <summary>
        /// An unknown Apex exception. This exception is typically caused by a bug in Apex code.
        /// </summary>
        public const string UNKNOWN_EXCEPTION = "UNKNOWN_EXCEPTION";

        /// <summary>
        /// This code contains TOKEN like the session and transport token codes.
        /// Contains("TOKEN_ERROR") matches this code and the two transport token codes, but not
        /// INVALID_ACCESS_TOKEN or NO_REFRESH_TOKEN.
        /// </summary>
        public const string UNKNOWN_TOKEN_ERROR = "UNKNOWN_TOKEN_ERROR";

        public const string UNQUALIFIED_CART = "UNQUALIFIED_CART";

        public const string UNSAFE_HTML_CONTENT = "UNSAFE_HTML_CONTENT";

        public const string UNSPECIFIED_EMAIL_ADDRESS = "UNSPECIFIED_EMAIL_ADDRESS";

        /// <summary>
        /// This error occurs when update is executed on an object too large to select for its trigger.
        /// </summary>
        public const string UNSUPPORTED_APEX_TRIGGER_OPERATON = "UNSUPPORTED_APEX_TRIGGER_OPERATON";

        /// <summary>
        /// This code and UNSUPPORTED_PAYMENT_REQUEST_TYPE share UNSUPPORTED_PAYMENT_ and the _TYPE
        /// ending. Only the middle word tells gateway from request.
        /// </summary>
        public const string UNSUPPORTED_PAYMENT_GATEWAY_TYPE = "UNSUPPORTED_PAYMENT_GATEWAY_TYPE";

        public const string UNSUPPORTED_PAYMENT_REQUEST_TYPE = "UNSUPPORTED_PAYMENT_REQUEST_TYPE";

        /// <summary>
        /// This value is a prefix of UNSUPPORTED_SITE_FILE_IMPORTED_EXCEPTION.
        /// StartsWith("UNSUPPORTED_SITE") matches both, so this code needs equality to be handled
        /// on its own.
        /// </summary>
        public const string UNSUPPORTED_SITE = "UNSUPPORTED_SITE";

        public const string UNSUPPORTED_SITE_FILE_IMPORTED_EXCEPTION = "UNSUPPORTED_SITE_FILE_IMPORTED_EXCEPTION";

        public const string UNSUPPORTED_SOCIAL_PROVIDER = "UNSUPPORTED_SOCIAL_PROVIDER";

        public const string UNVERIFIED_SENDER_ADDRESS = "UNVERIFIED_SENDER_ADDRESS";

        /// <summary>
        /// Contains("GOOGLE") gathers this code, INVALID_GOOGLE_DOCS_URL and the two
        /// RETRIEVE_GOOGLE_ codes, since the word appears in different positions.
        /// </summary>
        public const string UPDATE_GOOGLE_EMAIL_LABEL_FAILED = "UPDATE_GOOGLE_EMAIL_LABEL_FAILED";

        /// <summary>
        /// User directly updating portal account owner.
        /// </summary>
        public const string USER_OWNS_PORTAL_ACCOUNT_EXCEPTION = "USER_OWNS_PORTAL_ACCOUNT_EXCEPTION";

        /// <summary>
        /// WEM appears in this code and WEM_USER_NOT_ORG_ADMIN. The latter shares its
        /// _NOT_ORG_ADMIN ending with ENVIRONMENT_HUB_MEMBERSHIP_USER_NOT_ORG_ADMIN, and a suffix
        /// test matches both.
        /// </summary>
        public const string USER_WITHOUT_WEM_PERMISSION = "USER_WITHOUT_WEM_PERMISSION";

        public const string USER_WITH_APEX_SHARES_EXCEPTION = "USER_WITH_APEX_SHARES_EXCEPTION";

        public const string VARIANT_NOT_FOUND = "VARIANT_NOT_FOUND";

        /// <summary>
        /// EndsWith("_COMPILE_ERROR") matches this code and AURA_COMPILE_ERROR. It misses
        /// ENHANCED_EMAIL_TEMPLATE_COMPILATION_ERROR, which spells the word COMPILATION.
        /// </summary>
        public const string VF_COMPILE_ERROR = "VF_COMPILE_ERROR";

        /// <summary>
        /// This code and WEBLINK_URL_INVALID are the two WEBLINK_ members. One is a size limit and
        /// the other an invalid URL, so the prefix groups unlike failures.
        /// </summary>
        public const string WEBLINK_SIZE_LIMIT_EXCEEDED = "WEBLINK_SIZE_LIMIT_EXCEEDED";

        /// <summary>
        /// This error occurs when the URL is too long.
        /// </summary>
        public const string WEBLINK_URL_INVALID = "WEBLINK_URL_INVALID";

        /// <summary>
        /// Occurs when a user attempts to migrate a member that is not an org administrator.
        /// </summary>
        public const string WEM_USER_NOT_ORG_ADMIN = "WEM_USER_NOT_ORG_ADMIN";

        public const string WORKSPACE_NOT_FOUND = "WORKSPACE_NOT_FOUND";

        public const string WRONG_CONTROLLER_TYPE = "WRONG_CONTROLLER_TYPE";

        /// <summary>
        /// No describes available for JIGSAW
        /// </summary>
        public const string XCLEAN_DJ_MATCH_IGNORABLE_ERROR = "XCLEAN_DJ_MATCH_IGNORABLE_ERROR";

        /// <summary>
        /// No metadata available for JIGSAW
        /// </summary>
        public const string XCLEAN_DJ_MATCH_INTERNAL_DJ_ERROR = "XCLEAN_DJ_MATCH_INTERNAL_DJ_ERROR";

        /// <summary>
        /// Contains("RETRIABLE") and EndsWith("_RETRIABLE_ERROR") both match this code as well as
        /// XCLEAN_DJ_MATCH_RETRIABLE_ERROR. Only equality separates the codes that a caller may
        /// retry from the one it may not.
        /// </summary>
        public const string XCLEAN_DJ_MATCH_NON_RETRIABLE_ERROR = "XCLEAN_DJ_MATCH_NON_RETRIABLE_ERROR";

        public const string XCLEAN_DJ_MATCH_RETRIABLE_ERROR = "XCLEAN_DJ_MATCH_RETRIABLE_ERROR";

        public const string XCLEAN_DJ_MATCH_UNKNOWN_ERROR = "XCLEAN_DJ_MATCH_UNKNOWN_ERROR";

        /// <summary>
        /// This is the last member in ordinal order and the sixth XCLEAN_ code. A new code that
        /// sorts after it goes below this line, ahead of the closing brace.
        /// </summary>
        public const string XCLEAN_UNEXPECTED_ERROR = "XCLEAN_UNEXPECTED_ERROR";
    }
}
