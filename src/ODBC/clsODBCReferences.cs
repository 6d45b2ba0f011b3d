/*
 * Builds two pairs of lookup tables that turn numeric ODBC identifiers into readable names: one
 * pair for API functions and one for information types. In each pair the n-array is indexed by the
 * ODBCconst code and holds the matching local enum value (SQLFunctions or SQLDescribe). The
 * s-array is indexed by that enum value and holds the label, so a name is read as
 * sFunctions[nFunctions[code]] or sInformation[nInformation[code]]. The SQL_API and SQL_INFO
 * aliases both name ODBCconst; they only separate function codes from information codes. All four
 * arrays are filled once, in the private constructor, and reached through the shared Instance
 * object.
 */
using SQL_API = ODBCconst;
using SQL_INFO = ODBCconst;

namespace ODBC
{
        /// <summary>
        /// The constructor is private and the only instance is created by the static field below,
        /// so callers read the tables through Instance instead of building copies. The class has no
        /// lookup methods of its own: callers index the arrays directly, and a code outside an
        /// array's bounds raises IndexOutOfRangeException at the caller's own index expression.
        /// </summary>
        class clsODBCReferences
        {
            /// <summary>
            /// Fills the tables in four blocks: function names, function code map, information
            /// names and information code map. The arrays it writes are allocated by the field
            /// initializers, which C# runs before the constructor body, so they already exist at
            /// the first assignment. Each index is an enum or ODBCconst member cast to int. If any
            /// member's value is beyond an array's bound, the constructor throws. Because it runs
            /// from the static initializer of _instance, that failure shows up as a
            /// TypeInitializationException on first use of the class.
            /// </summary>
            private clsODBCReferences(){
                // The name block is indexed by the local SQLFunctions value, not by the ODBC code,
                // and each string is the member name itself, so the slot at
                // (int)SQLFunctions.SQLConnect reads "SQLConnect".
                sFunctions[(int)SQLFunctions.SQLAllocConnect] = "SQLAllocConnect";
                sFunctions[(int)SQLFunctions.SQLAllocEnv] = "SQLAllocEnv";
                sFunctions[(int)SQLFunctions.SQLAllocStmt] = "SQLAllocStmt";
                sFunctions[(int)SQLFunctions.SQLBindCol] = "SQLBindCol";
                sFunctions[(int)SQLFunctions.SQLBindParameter] = "SQLBindParameter";
                sFunctions[(int)SQLFunctions.SQLBrowseConnect] = "SQLBrowseConnect";
                sFunctions[(int)SQLFunctions.SQLCancel] = "SQLCancel";
                sFunctions[(int)SQLFunctions.SQLColAttributes] = "SQLColAttributes";
                sFunctions[(int)SQLFunctions.SQLColumnPrivileges] = "SQLColumnPrivileges";
                sFunctions[(int)SQLFunctions.SQLColumns] = "SQLColumns";
                sFunctions[(int)SQLFunctions.SQLConnect] = "SQLConnect";
                sFunctions[(int)SQLFunctions.SQLDataSources] = "SQLDataSources";
                sFunctions[(int)SQLFunctions.SQLDescribeCol] = "SQLDescribeCol";
                sFunctions[(int)SQLFunctions.SQLDescribeParam] = "SQLDescribeParam";
                // The blocks depend on distinct enum values. If two members shared a value, the
                // later assignment would overwrite the earlier label, and one name would be
                // missing from the table with no error raised.
                sFunctions[(int)SQLFunctions.SQLDisconnect] = "SQLDisconnect";
                sFunctions[(int)SQLFunctions.SQLDriverConnect] = "SQLDriverConnect";
                sFunctions[(int)SQLFunctions.SQLDrivers] = "SQLDrivers";
                sFunctions[(int)SQLFunctions.SQLError] = "SQLError";
                sFunctions[(int)SQLFunctions.SQLExecDirect] = "SQLExecDirect";
                sFunctions[(int)SQLFunctions.SQLExecute] = "SQLExecute";
                sFunctions[(int)SQLFunctions.SQLExtendedFetch] = "SQLExtendedFetch";
                sFunctions[(int)SQLFunctions.SQLFetch] = "SQLFetch";
                sFunctions[(int)SQLFunctions.SQLForeignKeys] = "SQLForeignKeys";
                sFunctions[(int)SQLFunctions.SQLFreeConnect] = "SQLFreeConnect";
                sFunctions[(int)SQLFunctions.SQLFreeEnv] = "SQLFreeEnv";
                sFunctions[(int)SQLFunctions.SQLFreeStmt] = "SQLFreeStmt";
                sFunctions[(int)SQLFunctions.SQLGetConnectOption] = "SQLGetConnectOption";
                sFunctions[(int)SQLFunctions.SQLGetCursorName] = "SQLGetCursorName";
                sFunctions[(int)SQLFunctions.SQLGetData] = "SQLGetData";
                sFunctions[(int)SQLFunctions.SQLGetFunctions] = "SQLGetFunctions";
                sFunctions[(int)SQLFunctions.SQLGetInfo] = "SQLGetInfo";
                sFunctions[(int)SQLFunctions.SQLGetStmtOption] = "SQLGetStmtOption";
                sFunctions[(int)SQLFunctions.SQLGetTypeInfo] = "SQLGetTypeInfo";
                sFunctions[(int)SQLFunctions.SQLMoreResults] = "SQLMoreResults";
                sFunctions[(int)SQLFunctions.SQLNativeSql] = "SQLNativeSql";
                sFunctions[(int)SQLFunctions.SQLNumParams] = "SQLNumParams";
                sFunctions[(int)SQLFunctions.SQLNumResultCols] = "SQLNumResultCols";
                sFunctions[(int)SQLFunctions.SQLParamData] = "SQLParamData";
                sFunctions[(int)SQLFunctions.SQLParamOptions] = "SQLParamOptions";
                sFunctions[(int)SQLFunctions.SQLPrepare] = "SQLPrepare";
                sFunctions[(int)SQLFunctions.SQLPrimaryKeys] = "SQLPrimaryKeys";
                sFunctions[(int)SQLFunctions.SQLProcedureColumns] = "SQLProcedureColumns";
                sFunctions[(int)SQLFunctions.SQLProcedures] = "SQLProcedures";
                sFunctions[(int)SQLFunctions.SQLPutData] = "SQLPutData";
                sFunctions[(int)SQLFunctions.SQLRowCount] = "SQLRowCount";
                sFunctions[(int)SQLFunctions.SQLSetConnectOption] = "SQLSetConnectOption";
                sFunctions[(int)SQLFunctions.SQLSetCursorName] = "SQLSetCursorName";
                sFunctions[(int)SQLFunctions.SQLSetParam] = "SQLSetParam";
                sFunctions[(int)SQLFunctions.SQLSetPos] = "SQLSetPos";
                sFunctions[(int)SQLFunctions.SQLSetScrollOptions] = "SQLSetScrollOptions";
                sFunctions[(int)SQLFunctions.SQLSetStmtOption] = "SQLSetStmtOption";
                sFunctions[(int)SQLFunctions.SQLSpecialColumns] = "SQLSpecialColumns";
                sFunctions[(int)SQLFunctions.SQLStatistics] = "SQLStatistics";
                sFunctions[(int)SQLFunctions.SQLTablePrivileges] = "SQLTablePrivileges";
                sFunctions[(int)SQLFunctions.SQLTables] = "SQLTables";
                sFunctions[(int)SQLFunctions.SQLTransact] = "SQLTransact";

                // This block links the two numbering schemes: the index is the ODBCconst function
                // code and the stored value is the local SQLFunctions value, cast to uint to fit
                // the array. Tracing SQLConnect, nFunctions[(int)SQL_API.SQL_API_SQLCONNECT] holds
                // (uint)SQLFunctions.SQLConnect, and using that as the index into sFunctions
                // yields "SQLConnect". This block and the name block list the same 56 functions in
                // the same order, so each code written here leads to a filled name slot.
                nFunctions[(int)SQL_API.SQL_API_SQLALLOCCONNECT] = (uint)SQLFunctions.SQLAllocConnect;
                nFunctions[(int)SQL_API.SQL_API_SQLALLOCENV] = (uint)SQLFunctions.SQLAllocEnv;
                nFunctions[(int)SQL_API.SQL_API_SQLALLOCSTMT] = (uint)SQLFunctions.SQLAllocStmt;
                nFunctions[(int)SQL_API.SQL_API_SQLBINDCOL] = (uint)SQLFunctions.SQLBindCol;
                nFunctions[(int)SQL_API.SQL_API_SQLBINDPARAMETER] = (uint)SQLFunctions.SQLBindParameter;
                nFunctions[(int)SQL_API.SQL_API_SQLBROWSECONNECT] = (uint)SQLFunctions.SQLBrowseConnect;
                nFunctions[(int)SQL_API.SQL_API_SQLCANCEL] = (uint)SQLFunctions.SQLCancel;
                nFunctions[(int)SQL_API.SQL_API_SQLCOLATTRIBUTES] = (uint)SQLFunctions.SQLColAttributes;
                nFunctions[(int)SQL_API.SQL_API_SQLCOLUMNPRIVILEGES] = (uint)SQLFunctions.SQLColumnPrivileges;
                nFunctions[(int)SQL_API.SQL_API_SQLCOLUMNS] = (uint)SQLFunctions.SQLColumns;
                nFunctions[(int)SQL_API.SQL_API_SQLCONNECT] = (uint)SQLFunctions.SQLConnect;
                nFunctions[(int)SQL_API.SQL_API_SQLDATASOURCES] = (uint)SQLFunctions.SQLDataSources;
                nFunctions[(int)SQL_API.SQL_API_SQLDESCRIBECOL] = (uint)SQLFunctions.SQLDescribeCol;
                nFunctions[(int)SQL_API.SQL_API_SQLDESCRIBEPARAM] = (uint)SQLFunctions.SQLDescribeParam;
                nFunctions[(int)SQL_API.SQL_API_SQLDISCONNECT] = (uint)SQLFunctions.SQLDisconnect;
                nFunctions[(int)SQL_API.SQL_API_SQLDRIVERCONNECT] = (uint)SQLFunctions.SQLDriverConnect;
                nFunctions[(int)SQL_API.SQL_API_SQLDRIVERS] = (uint)SQLFunctions.SQLDrivers;
                nFunctions[(int)SQL_API.SQL_API_SQLERROR] = (uint)SQLFunctions.SQLError;
                nFunctions[(int)SQL_API.SQL_API_SQLEXECDIRECT] = (uint)SQLFunctions.SQLExecDirect;
                nFunctions[(int)SQL_API.SQL_API_SQLEXECUTE] = (uint)SQLFunctions.SQLExecute;
                nFunctions[(int)SQL_API.SQL_API_SQLEXTENDEDFETCH] = (uint)SQLFunctions.SQLExtendedFetch;
                nFunctions[(int)SQL_API.SQL_API_SQLFETCH] = (uint)SQLFunctions.SQLFetch;
                nFunctions[(int)SQL_API.SQL_API_SQLFOREIGNKEYS] = (uint)SQLFunctions.SQLForeignKeys;
                nFunctions[(int)SQL_API.SQL_API_SQLFREECONNECT] = (uint)SQLFunctions.SQLFreeConnect;
                nFunctions[(int)SQL_API.SQL_API_SQLFREEENV] = (uint)SQLFunctions.SQLFreeEnv;
                nFunctions[(int)SQL_API.SQL_API_SQLFREESTMT] = (uint)SQLFunctions.SQLFreeStmt;
                nFunctions[(int)SQL_API.SQL_API_SQLGETCONNECTOPTION] = (uint)SQLFunctions.SQLGetConnectOption;
                nFunctions[(int)SQL_API.SQL_API_SQLGETCURSORNAME] = (uint)SQLFunctions.SQLGetCursorName;
                nFunctions[(int)SQL_API.SQL_API_SQLGETDATA] = (uint)SQLFunctions.SQLGetData;
                nFunctions[(int)SQL_API.SQL_API_SQLGETFUNCTIONS] = (uint)SQLFunctions.SQLGetFunctions;
                nFunctions[(int)SQL_API.SQL_API_SQLGETINFO] = (uint)SQLFunctions.SQLGetInfo;
                nFunctions[(int)SQL_API.SQL_API_SQLGETSTMTOPTION] = (uint)SQLFunctions.SQLGetStmtOption;
                nFunctions[(int)SQL_API.SQL_API_SQLGETTYPEINFO] = (uint)SQLFunctions.SQLGetTypeInfo;
                nFunctions[(int)SQL_API.SQL_API_SQLMORERESULTS] = (uint)SQLFunctions.SQLMoreResults;
                nFunctions[(int)SQL_API.SQL_API_SQLNATIVESQL] = (uint)SQLFunctions.SQLNativeSql;
                nFunctions[(int)SQL_API.SQL_API_SQLNUMPARAMS] = (uint)SQLFunctions.SQLNumParams;
                nFunctions[(int)SQL_API.SQL_API_SQLNUMRESULTCOLS] = (uint)SQLFunctions.SQLNumResultCols;
                nFunctions[(int)SQL_API.SQL_API_SQLPARAMDATA] = (uint)SQLFunctions.SQLParamData;
                nFunctions[(int)SQL_API.SQL_API_SQLPARAMOPTIONS] = (uint)SQLFunctions.SQLParamOptions;
                nFunctions[(int)SQL_API.SQL_API_SQLPREPARE] = (uint)SQLFunctions.SQLPrepare;
                nFunctions[(int)SQL_API.SQL_API_SQLPRIMARYKEYS] = (uint)SQLFunctions.SQLPrimaryKeys;
                nFunctions[(int)SQL_API.SQL_API_SQLPROCEDURECOLUMNS] = (uint)SQLFunctions.SQLProcedureColumns;
                nFunctions[(int)SQL_API.SQL_API_SQLPROCEDURES] = (uint)SQLFunctions.SQLProcedures;
                nFunctions[(int)SQL_API.SQL_API_SQLPUTDATA] = (uint)SQLFunctions.SQLPutData;
                nFunctions[(int)SQL_API.SQL_API_SQLROWCOUNT] = (uint)SQLFunctions.SQLRowCount;
                nFunctions[(int)SQL_API.SQL_API_SQLSETCONNECTOPTION] = (uint)SQLFunctions.SQLSetConnectOption;
                nFunctions[(int)SQL_API.SQL_API_SQLSETCURSORNAME] = (uint)SQLFunctions.SQLSetCursorName;
                nFunctions[(int)SQL_API.SQL_API_SQLSETPARAM] = (uint)SQLFunctions.SQLSetParam;
                nFunctions[(int)SQL_API.SQL_API_SQLSETPOS] = (uint)SQLFunctions.SQLSetPos;
                nFunctions[(int)SQL_API.SQL_API_SQLSETSCROLLOPTIONS] = (uint)SQLFunctions.SQLSetScrollOptions;
                nFunctions[(int)SQL_API.SQL_API_SQLSETSTMTOPTION] = (uint)SQLFunctions.SQLSetStmtOption;
                nFunctions[(int)SQL_API.SQL_API_SQLSPECIALCOLUMNS] = (uint)SQLFunctions.SQLSpecialColumns;
                nFunctions[(int)SQL_API.SQL_API_SQLSTATISTICS] = (uint)SQLFunctions.SQLStatistics;
                nFunctions[(int)SQL_API.SQL_API_SQLTABLEPRIVILEGES] = (uint)SQLFunctions.SQLTablePrivileges;
                nFunctions[(int)SQL_API.SQL_API_SQLTABLES] = (uint)SQLFunctions.SQLTables;
                nFunctions[(int)SQL_API.SQL_API_SQLTRANSACT] = (uint)SQLFunctions.SQLTransact;

                // Information labels are keyed by the local SQLDescribe value, and each is the
                // member name with its leading "SQL_" removed; for example,
                // SQLDescribe.SQL_DBMS_NAME gets "DBMS_NAME". A new entry keeps to that pattern to
                // match the others. The block writes 114 labels, one per member listed.
                sInformation[(int)SQLDescribe.SQL_ACCESSIBLE_PROCEDURES] = "ACCESSIBLE_PROCEDURES";
                sInformation[(int)SQLDescribe.SQL_ACCESSIBLE_TABLES] = "ACCESSIBLE_TABLES";
                sInformation[(int)SQLDescribe.SQL_ACTIVE_CONNECTIONS] = "ACTIVE_CONNECTIONS";
                sInformation[(int)SQLDescribe.SQL_ACTIVE_STATEMENTS] = "ACTIVE_STATEMENTS";
                sInformation[(int)SQLDescribe.SQL_ALTER_TABLE] = "ALTER_TABLE";
                sInformation[(int)SQLDescribe.SQL_BOOKMARK_PERSISTENCE] = "BOOKMARK_PERSISTENCE";
                sInformation[(int)SQLDescribe.SQL_COLUMN_ALIAS] = "COLUMN_ALIAS";
                sInformation[(int)SQLDescribe.SQL_CONCAT_NULL_BEHAVIOR] = "CONCAT_NULL_BEHAVIOR";
                sInformation[(int)SQLDescribe.SQL_CONVERT_BIGINT] = "CONVERT_BIGINT";
                sInformation[(int)SQLDescribe.SQL_CONVERT_BINARY] = "CONVERT_BINARY";
                sInformation[(int)SQLDescribe.SQL_CONVERT_BIT] = "CONVERT_BIT";
                sInformation[(int)SQLDescribe.SQL_CONVERT_CHAR] = "CONVERT_CHAR";
                sInformation[(int)SQLDescribe.SQL_CONVERT_DATE] = "CONVERT_DATE";
                sInformation[(int)SQLDescribe.SQL_CONVERT_DECIMAL] = "CONVERT_DECIMAL";
                sInformation[(int)SQLDescribe.SQL_CONVERT_DOUBLE] = "CONVERT_DOUBLE";
                sInformation[(int)SQLDescribe.SQL_CONVERT_FLOAT] = "CONVERT_FLOAT";
                sInformation[(int)SQLDescribe.SQL_CONVERT_FUNCTIONS] = "CONVERT_FUNCTIONS";
                sInformation[(int)SQLDescribe.SQL_CONVERT_INTEGER] = "CONVERT_INTEGER";
                sInformation[(int)SQLDescribe.SQL_CONVERT_LONGVARBINARY] = "CONVERT_LONGVARBINARY";
                sInformation[(int)SQLDescribe.SQL_CONVERT_LONGVARCHAR] = "CONVERT_LONGVARCHAR";
                sInformation[(int)SQLDescribe.SQL_CONVERT_NUMERIC] = "CONVERT_NUMERIC";
                sInformation[(int)SQLDescribe.SQL_CONVERT_REAL] = "CONVERT_REAL";
                sInformation[(int)SQLDescribe.SQL_CONVERT_SMALLINT] = "CONVERT_SMALLINT";
                sInformation[(int)SQLDescribe.SQL_CONVERT_TIME] = "CONVERT_TIME";
                sInformation[(int)SQLDescribe.SQL_CONVERT_TIMESTAMP] = "CONVERT_TIMESTAMP";
                sInformation[(int)SQLDescribe.SQL_CONVERT_TINYINT] = "CONVERT_TINYINT";
                sInformation[(int)SQLDescribe.SQL_CONVERT_VARBINARY] = "CONVERT_VARBINARY";
                sInformation[(int)SQLDescribe.SQL_CONVERT_VARCHAR] = "CONVERT_VARCHAR";
                sInformation[(int)SQLDescribe.SQL_CORRELATION_NAME] = "CORRELATION_NAME";
                sInformation[(int)SQLDescribe.SQL_CURSOR_COMMIT_BEHAVIOR] = "CURSOR_COMMIT_BEHAVIOR";
                sInformation[(int)SQLDescribe.SQL_CURSOR_ROLLBACK_BEHAVIOR] = "CURSOR_ROLLBACK_BEHAVIOR";
                sInformation[(int)SQLDescribe.SQL_DATA_SOURCE_NAME] = "DATA_SOURCE_NAME";
                sInformation[(int)SQLDescribe.SQL_DATA_SOURCE_READ_ONLY] = "DATA_SOURCE_READ_ONLY";
                sInformation[(int)SQLDescribe.SQL_DBMS_NAME] = "DBMS_NAME";
                sInformation[(int)SQLDescribe.SQL_DBMS_VER] = "DBMS_VER";
                sInformation[(int)SQLDescribe.SQL_DEFAULT_TXN_ISOLATION] = "DEFAULT_TXN_ISOLATION";
                // The table stores only a label and records nothing about whether the driver
                // returns a given value as text or as a number. Choosing between the StringBuilder
                // form and the numeric form of SQLGetInfo therefore rests with the code that reads
                // the label.
                sInformation[(int)SQLDescribe.SQL_DRIVER_HDBC] = "DRIVER_HDBC";
                sInformation[(int)SQLDescribe.SQL_DRIVER_HENV] = "DRIVER_HENV";
                sInformation[(int)SQLDescribe.SQL_DRIVER_HLIB] = "DRIVER_HLIB";
                sInformation[(int)SQLDescribe.SQL_DRIVER_HSTMT] = "DRIVER_HSTMT";
                sInformation[(int)SQLDescribe.SQL_DRIVER_NAME] = "DRIVER_NAME";
                sInformation[(int)SQLDescribe.SQL_DRIVER_ODBC_VER] = "DRIVER_ODBC_VER";
                sInformation[(int)SQLDescribe.SQL_DRIVER_VER] = "DRIVER_VER";
                sInformation[(int)SQLDescribe.SQL_EXPRESSIONS_IN_ORDERBY] = "EXPRESSIONS_IN_ORDERBY";
                sInformation[(int)SQLDescribe.SQL_FETCH_DIRECTION] = "FETCH_DIRECTION";
                sInformation[(int)SQLDescribe.SQL_FILE_USAGE] = "FILE_USAGE";
                sInformation[(int)SQLDescribe.SQL_GETDATA_EXTENSIONS] = "GETDATA_EXTENSIONS";
                sInformation[(int)SQLDescribe.SQL_GROUP_BY] = "GROUP_BY";
                sInformation[(int)SQLDescribe.SQL_IDENTIFIER_CASE] = "IDENTIFIER_CASE";
                sInformation[(int)SQLDescribe.SQL_IDENTIFIER_QUOTE_CHAR] = "IDENTIFIER_QUOTE_CHAR";
                sInformation[(int)SQLDescribe.SQL_KEYWORDS] = "KEYWORDS";
                sInformation[(int)SQLDescribe.SQL_LIKE_ESCAPE_CLAUSE] = "LIKE_ESCAPE_CLAUSE";
                sInformation[(int)SQLDescribe.SQL_LOCK_TYPES] = "LOCK_TYPES";
                sInformation[(int)SQLDescribe.SQL_MAX_BINARY_LITERAL_LEN] = "MAX_BINARY_LITERAL_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_CHAR_LITERAL_LEN] = "MAX_CHAR_LITERAL_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_COLUMNS_IN_GROUP_BY] = "MAX_COLUMNS_IN_GROUP_BY";
                sInformation[(int)SQLDescribe.SQL_MAX_COLUMNS_IN_INDEX] = "MAX_COLUMNS_IN_INDEX";
                sInformation[(int)SQLDescribe.SQL_MAX_COLUMNS_IN_ORDER_BY] = "MAX_COLUMNS_IN_ORDER_BY";
                sInformation[(int)SQLDescribe.SQL_MAX_COLUMNS_IN_SELECT] = "MAX_COLUMNS_IN_SELECT";
                sInformation[(int)SQLDescribe.SQL_MAX_COLUMNS_IN_TABLE] = "MAX_COLUMNS_IN_TABLE";
                sInformation[(int)SQLDescribe.SQL_MAX_COLUMN_NAME_LEN] = "MAX_COLUMN_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_CURSOR_NAME_LEN] = "MAX_CURSOR_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_INDEX_SIZE] = "MAX_INDEX_SIZE";
                sInformation[(int)SQLDescribe.SQL_MAX_OWNER_NAME_LEN] = "MAX_OWNER_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_PROCEDURE_NAME_LEN] = "MAX_PROCEDURE_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_QUALIFIER_NAME_LEN] = "MAX_QUALIFIER_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_ROW_SIZE] = "MAX_ROW_SIZE";
                sInformation[(int)SQLDescribe.SQL_MAX_ROW_SIZE_INCLUDES_LONG] = "MAX_ROW_SIZE_INCLUDES_LONG";
                sInformation[(int)SQLDescribe.SQL_MAX_STATEMENT_LEN] = "MAX_STATEMENT_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_TABLES_IN_SELECT] = "MAX_TABLES_IN_SELECT";
                sInformation[(int)SQLDescribe.SQL_MAX_TABLE_NAME_LEN] = "MAX_TABLE_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MAX_USER_NAME_LEN] = "MAX_USER_NAME_LEN";
                sInformation[(int)SQLDescribe.SQL_MULTIPLE_ACTIVE_TXN] = "MULTIPLE_ACTIVE_TXN";
                sInformation[(int)SQLDescribe.SQL_MULT_RESULT_SETS] = "MULT_RESULT_SETS";
                sInformation[(int)SQLDescribe.SQL_NEED_LONG_DATA_LEN] = "NEED_LONG_DATA_LEN";
                sInformation[(int)SQLDescribe.SQL_NON_NULLABLE_COLUMNS] = "NON_NULLABLE_COLUMNS";
                sInformation[(int)SQLDescribe.SQL_NULL_COLLATION] = "NULL_COLLATION";
                sInformation[(int)SQLDescribe.SQL_NUMERIC_FUNCTIONS] = "NUMERIC_FUNCTIONS";
                sInformation[(int)SQLDescribe.SQL_ODBC_API_CONFORMANCE] = "ODBC_API_CONFORMANCE";
                sInformation[(int)SQLDescribe.SQL_ODBC_SAG_CLI_CONFORMANCE] = "ODBC_SAG_CLI_CONFORMANCE";
                sInformation[(int)SQLDescribe.SQL_ODBC_SQL_CONFORMANCE] = "ODBC_SQL_CONFORMANCE";
                sInformation[(int)SQLDescribe.SQL_ODBC_SQL_OPT_IEF] = "ODBC_SQL_OPT_IEF";
                sInformation[(int)SQLDescribe.SQL_ODBC_VER] = "ODBC_VER";
                sInformation[(int)SQLDescribe.SQL_ORDER_BY_COLUMNS_IN_SELECT] = "ORDER_BY_COLUMNS_IN_SELECT";
                sInformation[(int)SQLDescribe.SQL_OUTER_JOINS] = "OUTER_JOINS";
                sInformation[(int)SQLDescribe.SQL_OWNER_TERM] = "OWNER_TERM";
                sInformation[(int)SQLDescribe.SQL_OWNER_USAGE] = "OWNER_USAGE";
                sInformation[(int)SQLDescribe.SQL_POSITIONED_STATEMENTS] = "POSITIONED_STATEMENTS";
                sInformation[(int)SQLDescribe.SQL_POS_OPERATIONS] = "POS_OPERATIONS";
                sInformation[(int)SQLDescribe.SQL_PROCEDURES] = "PROCEDURES";
                sInformation[(int)SQLDescribe.SQL_PROCEDURE_TERM] = "PROCEDURE_TERM";
                sInformation[(int)SQLDescribe.SQL_QUALIFIER_LOCATION] = "QUALIFIER_LOCATION";
                sInformation[(int)SQLDescribe.SQL_QUALIFIER_NAME_SEPARATOR] = "QUALIFIER_NAME_SEPARATOR";
                sInformation[(int)SQLDescribe.SQL_QUALIFIER_TERM] = "QUALIFIER_TERM";
                sInformation[(int)SQLDescribe.SQL_QUALIFIER_USAGE] = "QUALIFIER_USAGE";
                sInformation[(int)SQLDescribe.SQL_QUOTED_IDENTIFIER_CASE] = "QUOTED_IDENTIFIER_CASE";
                sInformation[(int)SQLDescribe.SQL_ROW_UPDATES] = "ROW_UPDATES";
                sInformation[(int)SQLDescribe.SQL_SCROLL_CONCURRENCY] = "SCROLL_CONCURRENCY";
                sInformation[(int)SQLDescribe.SQL_SCROLL_OPTIONS] = "SCROLL_OPTIONS";
                sInformation[(int)SQLDescribe.SQL_SEARCH_PATTERN_ESCAPE] = "SEARCH_PATTERN_ESCAPE";
                sInformation[(int)SQLDescribe.SQL_SERVER_NAME] = "SERVER_NAME";
                sInformation[(int)SQLDescribe.SQL_SPECIAL_CHARACTERS] = "SPECIAL_CHARACTERS";
                sInformation[(int)SQLDescribe.SQL_STATIC_SENSITIVITY] = "STATIC_SENSITIVITY";
                sInformation[(int)SQLDescribe.SQL_STRING_FUNCTIONS] = "STRING_FUNCTIONS";
                sInformation[(int)SQLDescribe.SQL_SUBQUERIES] = "SUBQUERIES";
                sInformation[(int)SQLDescribe.SQL_SYSTEM_FUNCTIONS] = "SYSTEM_FUNCTIONS";
                sInformation[(int)SQLDescribe.SQL_TABLE_TERM] = "TABLE_TERM";
                sInformation[(int)SQLDescribe.SQL_TIMEDATE_ADD_INTERVALS] = "TIMEDATE_ADD_INTERVALS";
                sInformation[(int)SQLDescribe.SQL_TIMEDATE_DIFF_INTERVALS] = "TIMEDATE_DIFF_INTERVALS";
                sInformation[(int)SQLDescribe.SQL_TIMEDATE_FUNCTIONS] = "TIMEDATE_FUNCTIONS";
                sInformation[(int)SQLDescribe.SQL_TXN_CAPABLE] = "TXN_CAPABLE";
                sInformation[(int)SQLDescribe.SQL_TXN_ISOLATION_OPTION] = "TXN_ISOLATION_OPTION";
                sInformation[(int)SQLDescribe.SQL_UNION] = "UNION";
                sInformation[(int)SQLDescribe.SQL_USER_NAME] = "USER_NAME";

                // The information code map mirrors the function map: the index is the ODBCconst
                // information code and the value is the SQLDescribe member. For example, the code
                // SQL_INFO.SQL_USER_NAME leads through SQLDescribe.SQL_USER_NAME to "USER_NAME".
                // Its 114 lines cover the same members, in the same order, as the label block, so
                // each mapped code reaches a non-null label. A code above connINFORMATION_MAX
                // cannot be stored and would make the constructor throw.
                nInformation[(int)SQL_INFO.SQL_ACCESSIBLE_PROCEDURES] = (int)SQLDescribe.SQL_ACCESSIBLE_PROCEDURES;
                nInformation[(int)SQL_INFO.SQL_ACCESSIBLE_TABLES] = (int)SQLDescribe.SQL_ACCESSIBLE_TABLES;
                nInformation[(int)SQL_INFO.SQL_ACTIVE_CONNECTIONS] = (int)SQLDescribe.SQL_ACTIVE_CONNECTIONS;
                nInformation[(int)SQL_INFO.SQL_ACTIVE_STATEMENTS] = (int)SQLDescribe.SQL_ACTIVE_STATEMENTS;
                nInformation[(int)SQL_INFO.SQL_ALTER_TABLE] = (int)SQLDescribe.SQL_ALTER_TABLE;
                nInformation[(int)SQL_INFO.SQL_BOOKMARK_PERSISTENCE] = (int)SQLDescribe.SQL_BOOKMARK_PERSISTENCE;
                nInformation[(int)SQL_INFO.SQL_COLUMN_ALIAS] = (int)SQLDescribe.SQL_COLUMN_ALIAS;
                nInformation[(int)SQL_INFO.SQL_CONCAT_NULL_BEHAVIOR] = (int)SQLDescribe.SQL_CONCAT_NULL_BEHAVIOR;
                nInformation[(int)SQL_INFO.SQL_CONVERT_BIGINT] = (int)SQLDescribe.SQL_CONVERT_BIGINT;
                nInformation[(int)SQL_INFO.SQL_CONVERT_BINARY] = (int)SQLDescribe.SQL_CONVERT_BINARY;
                nInformation[(int)SQL_INFO.SQL_CONVERT_BIT] = (int)SQLDescribe.SQL_CONVERT_BIT;
                nInformation[(int)SQL_INFO.SQL_CONVERT_CHAR] = (int)SQLDescribe.SQL_CONVERT_CHAR;
                nInformation[(int)SQL_INFO.SQL_CONVERT_DATE] = (int)SQLDescribe.SQL_CONVERT_DATE;
                nInformation[(int)SQL_INFO.SQL_CONVERT_DECIMAL] = (int)SQLDescribe.SQL_CONVERT_DECIMAL;
                nInformation[(int)SQL_INFO.SQL_CONVERT_DOUBLE] = (int)SQLDescribe.SQL_CONVERT_DOUBLE;
                nInformation[(int)SQL_INFO.SQL_CONVERT_FLOAT] = (int)SQLDescribe.SQL_CONVERT_FLOAT;
                nInformation[(int)SQL_INFO.SQL_CONVERT_FUNCTIONS] = (int)SQLDescribe.SQL_CONVERT_FUNCTIONS;
                nInformation[(int)SQL_INFO.SQL_CONVERT_INTEGER] = (int)SQLDescribe.SQL_CONVERT_INTEGER;
                nInformation[(int)SQL_INFO.SQL_CONVERT_LONGVARBINARY] = (int)SQLDescribe.SQL_CONVERT_LONGVARBINARY;
                nInformation[(int)SQL_INFO.SQL_CONVERT_LONGVARCHAR] = (int)SQLDescribe.SQL_CONVERT_LONGVARCHAR;
                nInformation[(int)SQL_INFO.SQL_CONVERT_NUMERIC] = (int)SQLDescribe.SQL_CONVERT_NUMERIC;
                nInformation[(int)SQL_INFO.SQL_CONVERT_REAL] = (int)SQLDescribe.SQL_CONVERT_REAL;
                nInformation[(int)SQL_INFO.SQL_CONVERT_SMALLINT] = (int)SQLDescribe.SQL_CONVERT_SMALLINT;
                nInformation[(int)SQL_INFO.SQL_CONVERT_TIME] = (int)SQLDescribe.SQL_CONVERT_TIME;
                nInformation[(int)SQL_INFO.SQL_CONVERT_TIMESTAMP] = (int)SQLDescribe.SQL_CONVERT_TIMESTAMP;
                nInformation[(int)SQL_INFO.SQL_CONVERT_TINYINT] = (int)SQLDescribe.SQL_CONVERT_TINYINT;
                nInformation[(int)SQL_INFO.SQL_CONVERT_VARBINARY] = (int)SQLDescribe.SQL_CONVERT_VARBINARY;
                nInformation[(int)SQL_INFO.SQL_CONVERT_VARCHAR] = (int)SQLDescribe.SQL_CONVERT_VARCHAR;
                nInformation[(int)SQL_INFO.SQL_CORRELATION_NAME] = (int)SQLDescribe.SQL_CORRELATION_NAME;
                nInformation[(int)SQL_INFO.SQL_CURSOR_COMMIT_BEHAVIOR] = (int)SQLDescribe.SQL_CURSOR_COMMIT_BEHAVIOR;
                nInformation[(int)SQL_INFO.SQL_CURSOR_ROLLBACK_BEHAVIOR] = (int)SQLDescribe.SQL_CURSOR_ROLLBACK_BEHAVIOR;
                nInformation[(int)SQL_INFO.SQL_DATA_SOURCE_NAME] = (int)SQLDescribe.SQL_DATA_SOURCE_NAME;
                nInformation[(int)SQL_INFO.SQL_DATA_SOURCE_READ_ONLY] = (int)SQLDescribe.SQL_DATA_SOURCE_READ_ONLY;
                nInformation[(int)SQL_INFO.SQL_DBMS_NAME] = (int)SQLDescribe.SQL_DBMS_NAME;
                nInformation[(int)SQL_INFO.SQL_DBMS_VER] = (int)SQLDescribe.SQL_DBMS_VER;
                nInformation[(int)SQL_INFO.SQL_DEFAULT_TXN_ISOLATION] = (int)SQLDescribe.SQL_DEFAULT_TXN_ISOLATION;
                nInformation[(int)SQL_INFO.SQL_DRIVER_HDBC] = (int)SQLDescribe.SQL_DRIVER_HDBC;
                nInformation[(int)SQL_INFO.SQL_DRIVER_HENV] = (int)SQLDescribe.SQL_DRIVER_HENV;
                nInformation[(int)SQL_INFO.SQL_DRIVER_HLIB] = (int)SQLDescribe.SQL_DRIVER_HLIB;
                nInformation[(int)SQL_INFO.SQL_DRIVER_HSTMT] = (int)SQLDescribe.SQL_DRIVER_HSTMT;
                nInformation[(int)SQL_INFO.SQL_DRIVER_NAME] = (int)SQLDescribe.SQL_DRIVER_NAME;
                nInformation[(int)SQL_INFO.SQL_DRIVER_ODBC_VER] = (int)SQLDescribe.SQL_DRIVER_ODBC_VER;
                nInformation[(int)SQL_INFO.SQL_DRIVER_VER] = (int)SQLDescribe.SQL_DRIVER_VER;
                nInformation[(int)SQL_INFO.SQL_EXPRESSIONS_IN_ORDERBY] = (int)SQLDescribe.SQL_EXPRESSIONS_IN_ORDERBY;
                nInformation[(int)SQL_INFO.SQL_FETCH_DIRECTION] = (int)SQLDescribe.SQL_FETCH_DIRECTION;
                nInformation[(int)SQL_INFO.SQL_FILE_USAGE] = (int)SQLDescribe.SQL_FILE_USAGE;
                nInformation[(int)SQL_INFO.SQL_GETDATA_EXTENSIONS] = (int)SQLDescribe.SQL_GETDATA_EXTENSIONS;
                nInformation[(int)SQL_INFO.SQL_GROUP_BY] = (int)SQLDescribe.SQL_GROUP_BY;
                nInformation[(int)SQL_INFO.SQL_IDENTIFIER_CASE] = (int)SQLDescribe.SQL_IDENTIFIER_CASE;
                nInformation[(int)SQL_INFO.SQL_IDENTIFIER_QUOTE_CHAR] = (int)SQLDescribe.SQL_IDENTIFIER_QUOTE_CHAR;
                nInformation[(int)SQL_INFO.SQL_KEYWORDS] = (int)SQLDescribe.SQL_KEYWORDS;
                nInformation[(int)SQL_INFO.SQL_LIKE_ESCAPE_CLAUSE] = (int)SQLDescribe.SQL_LIKE_ESCAPE_CLAUSE;
                nInformation[(int)SQL_INFO.SQL_LOCK_TYPES] = (int)SQLDescribe.SQL_LOCK_TYPES;
                nInformation[(int)SQL_INFO.SQL_MAX_BINARY_LITERAL_LEN] = (int)SQLDescribe.SQL_MAX_BINARY_LITERAL_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_CHAR_LITERAL_LEN] = (int)SQLDescribe.SQL_MAX_CHAR_LITERAL_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_COLUMNS_IN_GROUP_BY] = (int)SQLDescribe.SQL_MAX_COLUMNS_IN_GROUP_BY;
                nInformation[(int)SQL_INFO.SQL_MAX_COLUMNS_IN_INDEX] = (int)SQLDescribe.SQL_MAX_COLUMNS_IN_INDEX;
                nInformation[(int)SQL_INFO.SQL_MAX_COLUMNS_IN_ORDER_BY] = (int)SQLDescribe.SQL_MAX_COLUMNS_IN_ORDER_BY;
                nInformation[(int)SQL_INFO.SQL_MAX_COLUMNS_IN_SELECT] = (int)SQLDescribe.SQL_MAX_COLUMNS_IN_SELECT;
                nInformation[(int)SQL_INFO.SQL_MAX_COLUMNS_IN_TABLE] = (int)SQLDescribe.SQL_MAX_COLUMNS_IN_TABLE;
                nInformation[(int)SQL_INFO.SQL_MAX_COLUMN_NAME_LEN] = (int)SQLDescribe.SQL_MAX_COLUMN_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_CURSOR_NAME_LEN] = (int)SQLDescribe.SQL_MAX_CURSOR_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_INDEX_SIZE] = (int)SQLDescribe.SQL_MAX_INDEX_SIZE;
                nInformation[(int)SQL_INFO.SQL_MAX_OWNER_NAME_LEN] = (int)SQLDescribe.SQL_MAX_OWNER_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_PROCEDURE_NAME_LEN] = (int)SQLDescribe.SQL_MAX_PROCEDURE_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_QUALIFIER_NAME_LEN] = (int)SQLDescribe.SQL_MAX_QUALIFIER_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_ROW_SIZE] = (int)SQLDescribe.SQL_MAX_ROW_SIZE;
                nInformation[(int)SQL_INFO.SQL_MAX_ROW_SIZE_INCLUDES_LONG] = (int)SQLDescribe.SQL_MAX_ROW_SIZE_INCLUDES_LONG;
                nInformation[(int)SQL_INFO.SQL_MAX_STATEMENT_LEN] = (int)SQLDescribe.SQL_MAX_STATEMENT_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_TABLES_IN_SELECT] = (int)SQLDescribe.SQL_MAX_TABLES_IN_SELECT;
                nInformation[(int)SQL_INFO.SQL_MAX_TABLE_NAME_LEN] = (int)SQLDescribe.SQL_MAX_TABLE_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MAX_USER_NAME_LEN] = (int)SQLDescribe.SQL_MAX_USER_NAME_LEN;
                nInformation[(int)SQL_INFO.SQL_MULTIPLE_ACTIVE_TXN] = (int)SQLDescribe.SQL_MULTIPLE_ACTIVE_TXN;
                nInformation[(int)SQL_INFO.SQL_MULT_RESULT_SETS] = (int)SQLDescribe.SQL_MULT_RESULT_SETS;
                nInformation[(int)SQL_INFO.SQL_NEED_LONG_DATA_LEN] = (int)SQLDescribe.SQL_NEED_LONG_DATA_LEN;
                nInformation[(int)SQL_INFO.SQL_NON_NULLABLE_COLUMNS] = (int)SQLDescribe.SQL_NON_NULLABLE_COLUMNS;
                nInformation[(int)SQL_INFO.SQL_NULL_COLLATION] = (int)SQLDescribe.SQL_NULL_COLLATION;
                nInformation[(int)SQL_INFO.SQL_NUMERIC_FUNCTIONS] = (int)SQLDescribe.SQL_NUMERIC_FUNCTIONS;
                nInformation[(int)SQL_INFO.SQL_ODBC_API_CONFORMANCE] = (int)SQLDescribe.SQL_ODBC_API_CONFORMANCE;
                nInformation[(int)SQL_INFO.SQL_ODBC_SAG_CLI_CONFORMANCE] = (int)SQLDescribe.SQL_ODBC_SAG_CLI_CONFORMANCE;
                nInformation[(int)SQL_INFO.SQL_ODBC_SQL_CONFORMANCE] = (int)SQLDescribe.SQL_ODBC_SQL_CONFORMANCE;
                nInformation[(int)SQL_INFO.SQL_ODBC_SQL_OPT_IEF] = (int)SQLDescribe.SQL_ODBC_SQL_OPT_IEF;
                nInformation[(int)SQL_INFO.SQL_ODBC_VER] = (int)SQLDescribe.SQL_ODBC_VER;
                nInformation[(int)SQL_INFO.SQL_ORDER_BY_COLUMNS_IN_SELECT] = (int)SQLDescribe.SQL_ORDER_BY_COLUMNS_IN_SELECT;
                nInformation[(int)SQL_INFO.SQL_OUTER_JOINS] = (int)SQLDescribe.SQL_OUTER_JOINS;
                nInformation[(int)SQL_INFO.SQL_OWNER_TERM] = (int)SQLDescribe.SQL_OWNER_TERM;
                nInformation[(int)SQL_INFO.SQL_OWNER_USAGE] = (int)SQLDescribe.SQL_OWNER_USAGE;
                nInformation[(int)SQL_INFO.SQL_POSITIONED_STATEMENTS] = (int)SQLDescribe.SQL_POSITIONED_STATEMENTS;
                nInformation[(int)SQL_INFO.SQL_POS_OPERATIONS] = (int)SQLDescribe.SQL_POS_OPERATIONS;
                nInformation[(int)SQL_INFO.SQL_PROCEDURES] = (int)SQLDescribe.SQL_PROCEDURES;
                nInformation[(int)SQL_INFO.SQL_PROCEDURE_TERM] = (int)SQLDescribe.SQL_PROCEDURE_TERM;
                nInformation[(int)SQL_INFO.SQL_QUALIFIER_LOCATION] = (int)SQLDescribe.SQL_QUALIFIER_LOCATION;
                nInformation[(int)SQL_INFO.SQL_QUALIFIER_NAME_SEPARATOR] = (int)SQLDescribe.SQL_QUALIFIER_NAME_SEPARATOR;
                nInformation[(int)SQL_INFO.SQL_QUALIFIER_TERM] = (int)SQLDescribe.SQL_QUALIFIER_TERM;
                nInformation[(int)SQL_INFO.SQL_QUALIFIER_USAGE] = (int)SQLDescribe.SQL_QUALIFIER_USAGE;
                nInformation[(int)SQL_INFO.SQL_QUOTED_IDENTIFIER_CASE] = (int)SQLDescribe.SQL_QUOTED_IDENTIFIER_CASE;
                nInformation[(int)SQL_INFO.SQL_ROW_UPDATES] = (int)SQLDescribe.SQL_ROW_UPDATES;
                nInformation[(int)SQL_INFO.SQL_SCROLL_CONCURRENCY] = (int)SQLDescribe.SQL_SCROLL_CONCURRENCY;
                nInformation[(int)SQL_INFO.SQL_SCROLL_OPTIONS] = (int)SQLDescribe.SQL_SCROLL_OPTIONS;
                nInformation[(int)SQL_INFO.SQL_SEARCH_PATTERN_ESCAPE] = (int)SQLDescribe.SQL_SEARCH_PATTERN_ESCAPE;
                nInformation[(int)SQL_INFO.SQL_SERVER_NAME] = (int)SQLDescribe.SQL_SERVER_NAME;
                nInformation[(int)SQL_INFO.SQL_SPECIAL_CHARACTERS] = (int)SQLDescribe.SQL_SPECIAL_CHARACTERS;
                nInformation[(int)SQL_INFO.SQL_STATIC_SENSITIVITY] = (int)SQLDescribe.SQL_STATIC_SENSITIVITY;
                nInformation[(int)SQL_INFO.SQL_STRING_FUNCTIONS] = (int)SQLDescribe.SQL_STRING_FUNCTIONS;
                nInformation[(int)SQL_INFO.SQL_SUBQUERIES] = (int)SQLDescribe.SQL_SUBQUERIES;
                nInformation[(int)SQL_INFO.SQL_SYSTEM_FUNCTIONS] = (int)SQLDescribe.SQL_SYSTEM_FUNCTIONS;
                nInformation[(int)SQL_INFO.SQL_TABLE_TERM] = (int)SQLDescribe.SQL_TABLE_TERM;
                nInformation[(int)SQL_INFO.SQL_TIMEDATE_ADD_INTERVALS] = (int)SQLDescribe.SQL_TIMEDATE_ADD_INTERVALS;
                nInformation[(int)SQL_INFO.SQL_TIMEDATE_DIFF_INTERVALS] = (int)SQLDescribe.SQL_TIMEDATE_DIFF_INTERVALS;
                nInformation[(int)SQL_INFO.SQL_TIMEDATE_FUNCTIONS] = (int)SQLDescribe.SQL_TIMEDATE_FUNCTIONS;
                nInformation[(int)SQL_INFO.SQL_TXN_CAPABLE] = (int)SQLDescribe.SQL_TXN_CAPABLE;
                nInformation[(int)SQL_INFO.SQL_TXN_ISOLATION_OPTION] = (int)SQLDescribe.SQL_TXN_ISOLATION_OPTION;
                nInformation[(int)SQL_INFO.SQL_UNION] = (int)SQLDescribe.SQL_UNION;
                nInformation[(int)SQL_INFO.SQL_USER_NAME] = (int)SQLDescribe.SQL_USER_NAME;
            }
            /// <summary>
            /// This is the upper bound on a function index. The arrays use connFUNCTION_MAX + 1
            /// elements, so with 100 there are 101 slots, 0 through 100. Both an ODBCconst function
            /// code and a SQLFunctions value may be as large as 100 but no larger.
            /// </summary>
            public const int connFUNCTION_MAX = 100;
            public const int connFUNCTION_USED = 72;
            /// <summary>
            /// This is the upper bound for information indexes. A value of 1000 gives 1001 slots, 0
            /// through 1000, for both ODBCconst information codes and SQLDescribe values. Most of
            /// those slots stay empty, since each information block writes only 114 of them.
            /// </summary>
            private const int connINFORMATION_MAX = 1000;
            /// <summary>
            /// Equals the number of labels the constructor writes for information types, which is
            /// also the number of code mappings: 114 in each block.
            /// </summary>
            private const int connINFORMATION_USED = 114;
            /// <summary>
            /// Maps a function code to its local index, with the ODBCconst code as the subscript.
            /// Elements that are never written keep the uint default 0, so an unmapped code reads
            /// as 0 and leads to sFunctions[0]. That slot holds a name only if some SQLFunctions
            /// member has the value 0, so a caller that must tell a missing mapping apart has to
            /// check for it.
            /// </summary>
            public uint[] nFunctions = new uint[connFUNCTION_MAX + 1];
            /// <summary>
            /// Holds function names indexed by the local SQLFunctions value. Slots that are not
            /// written hold null, so a lookup through an unmapped value returns null rather than
            /// throwing.
            /// </summary>
            public string[] sFunctions = new string[connFUNCTION_MAX + 1];
            /// <summary>
            /// Maps an information code to its SQLDescribe value. It uses the same default of 0 for
            /// codes the constructor does not list, and the same two-step lookup as nFunctions.
            /// </summary>
            public uint[] nInformation = new uint[connINFORMATION_MAX + 1];
            /// <summary>
            /// Holds information labels by SQLDescribe value; slots that are not written are null.
            /// </summary>
            public string[] sInformation = new string[connINFORMATION_MAX + 1];
            /// <summary>
            /// Created by the static field initializer, which the runtime runs once for the type,
            /// at or before its first use. Every read of Instance returns this same object, so the
            /// 112 function assignments and 228 information assignments run a single time.
            /// </summary>
            static readonly clsODBCReferences _instance = new clsODBCReferences();
            /// <summary>
            /// Returns the one shared object. The arrays on it are public fields rather than
            /// copies, so a write through any caller's reference changes the tables for every other
            /// reader.
            /// </summary>
            static public clsODBCReferences Instance {
                get
                {
                    return _instance;
                }
            }
        }

}
