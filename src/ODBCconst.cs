/*
 * Collects ODBC API constants in one int-backed enum: return codes, SQL and C data type codes,
 * function identifiers, SQLGetInfo info types and the bitmask or ordinal answers they return,
 * statement and connection options with their values, and the arguments for fetch, positioning and
 * catalog calls. C# lets enum members share values, and many unrelated groups here reuse the same
 * small integers (0, 1 and 2 recur many times). A member's meaning therefore comes from the call
 * or field it belongs to, not from its value alone. Some members are defined from others as
 * aliases, range bounds or offsets, and the compiler resolves those whatever their declaration
 * order. The enum holds values only and declares no methods.
 */
using System.Linq;

/// <summary>
/// Every member is an int. A switch over ODBCconst cannot have case labels for two members that
/// share a value, such as SQL_SUCCESS and SQL_CLOSE (both 0), because the compiler rejects
/// duplicate case values. ToString or Enum.GetName on a shared value may return any of the names
/// that carry it, so a return code of 0 can appear in logs as SQL_CLOSE.
/// </summary>
public enum ODBCconst
{
    /// <summary>
    /// A length marker rather than a length: -3 goes where a character count would go. The same
    /// integer is also SQL_VARBINARY and SQL_SCROLL_STATIC, so only the argument position gives it
    /// this meaning.
    /// </summary>
    SQL_NTS = -3,
    /// <summary>
    /// These four are sizes and lengths rather than codes; convert them with (int) before using one
    /// as an array length or a limit.
    /// </summary>
    SQL_SQLSTATE_SIZE = 5,
    SQL_MAX_MESSAGE_LENGTH = 512,
    SQL_MAX_DSN_LENGTH = 32,

    /* RETCODE values */
    SQL_ERROR = -1,
    /// <summary>
    /// Only 0 and 1 mean success. A test such as (rc &amp; ~1) == 0 accepts exactly those two,
    /// because 1 &amp; ~1 is 0. By contrast, 100 (SQL_NO_DATA_FOUND), 2 (SQL_STILL_EXECUTING), 99
    /// (SQL_NEED_DATA, which gives 98) and -1 (which gives -2) all leave bits set and fail it.
    /// </summary>
    SQL_INVALID_HANDLE = -2,
    SQL_NO_DATA_FOUND = 100,
    SQL_SUCCESS = 0,
    SQL_SUCCESS_WITH_INFO = 1,

    /// <summary>
    /// Statement free options 0 to 3 reuse the integers of the return codes above but are a
    /// separate set of values.
    /// </summary>
    SQL_CLOSE = 0,
    SQL_DROP = 1,
    SQL_UNBIND = 2,     // only supported on ODBC 1.0 drivers
    SQL_RESET_PARAMS = 3,    // only supported on ODBC 1.0 drivers

    SQL_C_DEFAULT = 99,

    SQL_COMMIT = 0,
    SQL_ROLLBACK = 1,

    /// <summary>
    /// Core SQL type codes 1 to 12 leave a gap at 9 to 11, which SQL_DATE, SQL_TIME and
    /// SQL_TIMESTAMP fill further down.
    /// </summary>
    SQL_CHAR = 1,
    SQL_NUMERIC = 2,
    SQL_DECIMAL = 3,
    SQL_INTEGER = 4,
    SQL_SMALLINT = 5,
    SQL_FLOAT = 6,
    SQL_REAL = 7,
    SQL_DOUBLE = 8,
    SQL_VARCHAR = 12,

    /// <summary>
    /// A range test SQL_TYPE_MIN &lt;= t &lt;= SQL_TYPE_MAX accepts 1 to 12, including the date and
    /// time codes. SQL_TYPE_NULL (0) and the negative extended types such as SQL_BIGINT (-5) fail
    /// it.
    /// </summary>
    SQL_TYPE_MIN = SQL_CHAR,
    SQL_TYPE_NULL = 0,
    SQL_TYPE_MAX = SQL_VARCHAR,

    /// <summary>
    /// C buffer types are aliases of SQL type codes. SQL_C_LONG equals SQL_INTEGER (4), and
    /// SQL_C_FLOAT equals SQL_REAL (7), not SQL_FLOAT (6).
    /// </summary>
    SQL_C_CHAR = SQL_CHAR,           /* CHAR, VARCHAR, DECIMAL, NUMERIC        */
    SQL_C_LONG = SQL_INTEGER,        /* INTEGER                      */
    SQL_C_SHORT = SQL_SMALLINT,      /* SMALLINT                     */
    SQL_C_FLOAT = SQL_REAL,          /* REAL                         */
    SQL_C_DOUBLE = SQL_DOUBLE,       /* FLOAT, DOUBLE                  */

    SQL_NO_NULLS = 0,
    SQL_NULLABLE = 1,
    SQL_NULLABLE_UNKNOWN = 2,

    /// <summary>
    /// Length-indicator markers. SQL_NULL_DATA (-1) and SQL_DATA_AT_EXEC (-2) share their values
    /// with SQL_ERROR and SQL_INVALID_HANDLE, so a length variable must not be read as a return
    /// code.
    /// </summary>
    SQL_NULL_DATA = -1,
    SQL_DATA_AT_EXEC = -2,

    /* SQLColAttributes defines */
    SQL_COLUMN_COUNT = 0,
    /// <summary>
    /// Column attribute selectors run without gaps from 0 to 18, and SQL_COLATT_OPT_MAX marks the
    /// top. A loop from SQL_COLUMN_COUNT to it visits 19 selectors.
    /// </summary>
    SQL_COLUMN_NAME = 1,
    SQL_COLUMN_TYPE = 2,
    SQL_COLUMN_LENGTH = 3,
    SQL_COLUMN_PRECISION = 4,
    SQL_COLUMN_SCALE = 5,
    SQL_COLUMN_DISPLAY_SIZE = 6,
    SQL_COLUMN_NULLABLE = 7,
    SQL_COLUMN_UNSIGNED = 8,
    SQL_COLUMN_MONEY = 9,
    SQL_COLUMN_UPDATABLE = 10,
    SQL_COLUMN_AUTO_INCREMENT = 11,
    SQL_COLUMN_CASE_SENSITIVE = 12,
    SQL_COLUMN_SEARCHABLE = 13,
    SQL_COLUMN_TYPE_NAME = 14,
    SQL_COLUMN_TABLE_NAME = 15,
    SQL_COLUMN_OWNER_NAME = 16,
    SQL_COLUMN_QUALIFIER_NAME = 17,
    SQL_COLUMN_LABEL = 18,
    SQL_COLATT_OPT_MAX = SQL_COLUMN_LABEL,

    SQL_ATTR_READONLY = 0,
    SQL_ATTR_WRITE = 1,
    SQL_ATTR_READWRITE_UNKNOWN = 2,

    SQL_UNSEARCHABLE = 0,
    SQL_LIKE_ONLY = 1,
    SQL_ALL_EXCEPT_LIKE = 2,
    SQL_SEARCHABLE = 3,

    /// <summary>
    /// All three null handles are 0, so a single comparison against zero serves for environment,
    /// connection and statement handles alike.
    /// </summary>
    SQL_NULL_HENV = 0,
    SQL_NULL_HDBC = 0,
    SQL_NULL_HSTMT = 0,

    SQL_MAX_OPTION_STRING_LENGTH = 256,

    /// <summary>
    /// Two more return codes. The value 99 is also SQL_C_DEFAULT and SQL_MAX_COLUMNS_IN_ORDER_BY.
    /// </summary>
    SQL_STILL_EXECUTING = 2,
    SQL_NEED_DATA = 99,

    /*   SQL extended datatypes */
    SQL_DATE = 9,
    /// <summary>
    /// The date and time types fill the free slots 9 to 11 in the core range; the other extended
    /// types count down from -1 to -7.
    /// </summary>
    SQL_TIME = 10,
    SQL_TIMESTAMP = 11,
    SQL_LONGVARCHAR = (-1),
    SQL_BINARY = (-2),
    SQL_VARBINARY = (-3),
    SQL_LONGVARBINARY = (-4),
    SQL_BIGINT = (-5),
    SQL_TINYINT = (-6),
    SQL_BIT = (-7),

    /// <summary>
    /// Lies below every type code in this enum, the lowest being SQL_C_UTINYINT at -28.
    /// </summary>
    SQL_TYPE_DRIVER_START = (-80),

    /// <summary>
    /// Offsets added to a base C type to build its signed and unsigned variants; the compiler works
    /// out the sums.
    /// </summary>
    SQL_SIGNED_OFFSET = (-20),
    SQL_UNSIGNED_OFFSET = (-22),

    /* C datatype to SQL datatype mapping      SQL types
                    ------------------          ------------------- */
    SQL_C_DATE = SQL_DATE,
    SQL_C_TIME = SQL_TIME,
    SQL_C_TIMESTAMP = SQL_TIMESTAMP,
    SQL_C_BINARY = SQL_BINARY,
    SQL_C_BIT = SQL_BIT,
    SQL_C_TINYINT = SQL_TINYINT,
    /// <summary>
    /// Worked values: SQL_C_SLONG is 4 + (-20) = -16, SQL_C_SSHORT is 5 - 20 = -15 and
    /// SQL_C_STINYINT is -6 - 20 = -26. The unsigned forms come to -18, -17 and -28, and
    /// SQL_C_BOOKMARK copies SQL_C_ULONG, so it is -18.
    /// </summary>
    SQL_C_SLONG = (SQL_C_LONG + SQL_SIGNED_OFFSET),          /* SIGNED INTEGER      */
    SQL_C_SSHORT = (SQL_C_SHORT + SQL_SIGNED_OFFSET), /* SIGNED SMALLINT     */
    SQL_C_STINYINT = (SQL_TINYINT + SQL_SIGNED_OFFSET), /* SIGNED TINYINT      */
    SQL_C_ULONG = (SQL_C_LONG + SQL_UNSIGNED_OFFSET), /* UNSIGNED INTEGER    */
    SQL_C_USHORT = (SQL_C_SHORT + SQL_UNSIGNED_OFFSET), /* UNSIGNED SMALLINT   */
    SQL_C_UTINYINT = (SQL_TINYINT + SQL_UNSIGNED_OFFSET), /* UNSIGNED TINYINT    */
    SQL_C_BOOKMARK = SQL_C_ULONG,         /* BOOKMARK            */

    SQL_ALL_TYPES = 0,
    /// <summary>
    /// The four driver-connect modes are ordinal values 0 to 3, not flags, so exactly one of them
    /// is passed.
    /// </summary>
    SQL_DRIVER_NOPROMPT = 0,
    SQL_DRIVER_COMPLETE = 1,
    SQL_DRIVER_PROMPT = 2,
    SQL_DRIVER_COMPLETE_REQUIRED = 3,

    /// <summary>
    /// These extend the negative length markers to -1 through -6. Here -4 also equals
    /// SQL_LONGVARBINARY, -5 SQL_BIGINT and -6 SQL_TINYINT.
    /// </summary>
    SQL_NO_TOTAL = (-4),

    SQL_DEFAULT_PARAM = (-5),
    SQL_IGNORE = (-6),

    /// <summary>
    /// At -100 this lies well below the length markers -1 to -6 and below SQL_TYPE_DRIVER_START.
    /// </summary>
    SQL_LEN_DATA_AT_EXEC_OFFSET = (-100),

    /* SQLGetFunctions values to identify ODBC APIs */

    /****************************************/
    /* added to resolve link file mismatch  */
    /* API numbers are no longer sequenced  */
    /****************************************/
    SQL_API_SQLALLOCCONNECT = 1,
    /// <summary>
    /// Core function identifiers run from 1 to 23 without gaps, and SQL_NUM_FUNCTIONS repeats the
    /// last one. A loop from 1 to SQL_NUM_FUNCTIONS therefore covers exactly the core set.
    /// </summary>
    SQL_API_SQLALLOCENV = 2,
    SQL_API_SQLALLOCSTMT = 3,
    SQL_API_SQLBINDCOL = 4,
    SQL_API_SQLCANCEL = 5,
    SQL_API_SQLCOLATTRIBUTES = 6,
    SQL_API_SQLCONNECT = 7,
    SQL_API_SQLDESCRIBECOL = 8,
    SQL_API_SQLDISCONNECT = 9,
    SQL_API_SQLERROR = 10,
    SQL_API_SQLEXECDIRECT = 11,
    SQL_API_SQLEXECUTE = 12,
    SQL_API_SQLFETCH = 13,
    SQL_API_SQLFREECONNECT = 14,
    SQL_API_SQLFREEENV = 15,
    SQL_API_SQLFREESTMT = 16,
    SQL_API_SQLGETCURSORNAME = 17,
    SQL_API_SQLNUMRESULTCOLS = 18,
    SQL_API_SQLPREPARE = 19,
    SQL_API_SQLROWCOUNT = 20,
    SQL_API_SQLSETCURSORNAME = 21,
    SQL_API_SQLSETPARAM = 22,
    SQL_API_SQLTRANSACT = 23,
    SQL_NUM_FUNCTIONS = 23,

    /// <summary>
    /// Extension identifiers restart at 40 and run to 72 without gaps, bounded by SQL_EXT_API_START
    /// and SQL_EXT_API_LAST. That gives 72 - 40 + 1 = 33 entries, which matches SQL_NUM_EXTENSIONS.
    /// </summary>
    SQL_EXT_API_START = 40,
    SQL_API_SQLCOLUMNS = 40,
    SQL_API_SQLDRIVERCONNECT = 41,
    SQL_API_SQLGETCONNECTOPTION = 42,
    SQL_API_SQLGETDATA = 43,
    SQL_API_SQLGETFUNCTIONS = 44,
    SQL_API_SQLGETINFO = 45,
    SQL_API_SQLGETSTMTOPTION = 46,
    SQL_API_SQLGETTYPEINFO = 47,
    SQL_API_SQLPARAMDATA = 48,
    SQL_API_SQLPUTDATA = 49,
    SQL_API_SQLSETCONNECTOPTION = 50,
    SQL_API_SQLSETSTMTOPTION = 51,
    SQL_API_SQLSPECIALCOLUMNS = 52,
    SQL_API_SQLSTATISTICS = 53,
    SQL_API_SQLTABLES = 54,
    SQL_API_SQLBROWSECONNECT = 55,
    SQL_API_SQLCOLUMNPRIVILEGES = 56,
    SQL_API_SQLDATASOURCES = 57,
    SQL_API_SQLDESCRIBEPARAM = 58,
    SQL_API_SQLEXTENDEDFETCH = 59,
    SQL_API_SQLFOREIGNKEYS = 60,
    SQL_API_SQLMORERESULTS = 61,
    SQL_API_SQLNATIVESQL = 62,
    SQL_API_SQLNUMPARAMS = 63,
    SQL_API_SQLPARAMOPTIONS = 64,
    SQL_API_SQLPRIMARYKEYS = 65,
    SQL_API_SQLPROCEDURECOLUMNS = 66,
    SQL_API_SQLPROCEDURES = 67,
    SQL_API_SQLSETPOS = 68,
    SQL_API_SQLSETSCROLLOPTIONS = 69,
    SQL_API_SQLTABLEPRIVILEGES = 70,
    SQL_API_SQLDRIVERS = 71,
    SQL_API_SQLBINDPARAMETER = 72,
    SQL_EXT_API_LAST = SQL_API_SQLBINDPARAMETER,

    /// <summary>
    /// The value 0 is also SQL_ACTIVE_CONNECTIONS and SQL_INFO_FIRST; only the call it is passed to
    /// tells them apart.
    /// </summary>
    SQL_API_ALL_FUNCTIONS = 0,
    /* info types returned from SQLGetInfo */

    SQL_NUM_EXTENSIONS = 33,
    /// <summary>
    /// Info type codes span 0 to 114 (SQL_INFO_FIRST to SQL_INFO_LAST). The value 16 is missing
    /// from this run and is defined near the end as SQL_DATABASE_NAME, so the range has no hole
    /// even though the list skips it.
    /// </summary>
    SQL_INFO_FIRST = 0,
    SQL_ACTIVE_CONNECTIONS = 0,
    SQL_ACTIVE_STATEMENTS = 1,
    SQL_DATA_SOURCE_NAME = 2,
    SQL_DRIVER_HDBC = 3,
    SQL_DRIVER_HENV = 4,
    SQL_DRIVER_HSTMT = 5,
    SQL_DRIVER_NAME = 6,
    SQL_DRIVER_VER = 7,
    SQL_FETCH_DIRECTION = 8,
    SQL_ODBC_API_CONFORMANCE = 9,
    SQL_ODBC_VER = 10,
    SQL_ROW_UPDATES = 11,
    SQL_ODBC_SAG_CLI_CONFORMANCE = 12,
    SQL_SERVER_NAME = 13,
    SQL_SEARCH_PATTERN_ESCAPE = 14,
    SQL_ODBC_SQL_CONFORMANCE = 15,

    SQL_DBMS_NAME = 17,
    SQL_DBMS_VER = 18,
    SQL_ACCESSIBLE_TABLES = 19,
    SQL_ACCESSIBLE_PROCEDURES = 20,
    SQL_PROCEDURES = 21,
    SQL_CONCAT_NULL_BEHAVIOR = 22,
    SQL_CURSOR_COMMIT_BEHAVIOR = 23,
    SQL_CURSOR_ROLLBACK_BEHAVIOR = 24,
    SQL_DATA_SOURCE_READ_ONLY = 25,
    SQL_DEFAULT_TXN_ISOLATION = 26,
    SQL_EXPRESSIONS_IN_ORDERBY = 27,
    SQL_IDENTIFIER_CASE = 28,
    SQL_IDENTIFIER_QUOTE_CHAR = 29,
    SQL_MAX_COLUMN_NAME_LEN = 30,
    SQL_MAX_CURSOR_NAME_LEN = 31,
    SQL_MAX_OWNER_NAME_LEN = 32,
    SQL_MAX_PROCEDURE_NAME_LEN = 33,
    SQL_MAX_QUALIFIER_NAME_LEN = 34,
    SQL_MAX_TABLE_NAME_LEN = 35,
    SQL_MULT_RESULT_SETS = 36,
    SQL_MULTIPLE_ACTIVE_TXN = 37,
    SQL_OUTER_JOINS = 38,
    SQL_OWNER_TERM = 39,
    SQL_PROCEDURE_TERM = 40,
    SQL_QUALIFIER_NAME_SEPARATOR = 41,
    SQL_QUALIFIER_TERM = 42,
    SQL_SCROLL_CONCURRENCY = 43,
    SQL_SCROLL_OPTIONS = 44,
    SQL_TABLE_TERM = 45,
    SQL_TXN_CAPABLE = 46,
    SQL_USER_NAME = 47,
    SQL_CONVERT_FUNCTIONS = 48,
    SQL_NUMERIC_FUNCTIONS = 49,
    SQL_STRING_FUNCTIONS = 50,
    SQL_SYSTEM_FUNCTIONS = 51,
    SQL_TIMEDATE_FUNCTIONS = 52,
    SQL_CONVERT_BIGINT = 53,
    SQL_CONVERT_BINARY = 54,
    SQL_CONVERT_BIT = 55,
    SQL_CONVERT_CHAR = 56,
    SQL_CONVERT_DATE = 57,
    SQL_CONVERT_DECIMAL = 58,
    SQL_CONVERT_DOUBLE = 59,
    SQL_CONVERT_FLOAT = 60,
    SQL_CONVERT_INTEGER = 61,
    SQL_CONVERT_LONGVARCHAR = 62,
    SQL_CONVERT_NUMERIC = 63,
    SQL_CONVERT_REAL = 64,
    SQL_CONVERT_SMALLINT = 65,
    SQL_CONVERT_TIME = 66,
    SQL_CONVERT_TIMESTAMP = 67,
    SQL_CONVERT_TINYINT = 68,
    SQL_CONVERT_VARBINARY = 69,
    SQL_CONVERT_VARCHAR = 70,
    SQL_CONVERT_LONGVARBINARY = 71,
    SQL_TXN_ISOLATION_OPTION = 72,
    SQL_ODBC_SQL_OPT_IEF = 73, // SAG value SQL_INTEGRITY
    SQL_CORRELATION_NAME = 74,
    SQL_NON_NULLABLE_COLUMNS = 75,
    SQL_DRIVER_HLIB = 76,
    SQL_DRIVER_ODBC_VER = 77,
    SQL_LOCK_TYPES = 78,
    SQL_POS_OPERATIONS = 79,
    SQL_POSITIONED_STATEMENTS = 80,
    SQL_GETDATA_EXTENSIONS = 81,
    SQL_BOOKMARK_PERSISTENCE = 82,
    SQL_STATIC_SENSITIVITY = 83,
    SQL_FILE_USAGE = 84,
    SQL_NULL_COLLATION = 85,
    SQL_ALTER_TABLE = 86,
    SQL_COLUMN_ALIAS = 87,
    SQL_GROUP_BY = 88,
    SQL_KEYWORDS = 89,
    SQL_ORDER_BY_COLUMNS_IN_SELECT = 90,
    SQL_OWNER_USAGE = 91,
    SQL_QUALIFIER_USAGE = 92,
    SQL_QUOTED_IDENTIFIER_CASE = 93,
    SQL_SPECIAL_CHARACTERS = 94,
    SQL_SUBQUERIES = 95,
    SQL_UNION = 96,
    SQL_MAX_COLUMNS_IN_GROUP_BY = 97,
    SQL_MAX_COLUMNS_IN_INDEX = 98,
    SQL_MAX_COLUMNS_IN_ORDER_BY = 99,
    SQL_MAX_COLUMNS_IN_SELECT = 100,
    SQL_MAX_COLUMNS_IN_TABLE = 101,
    SQL_MAX_INDEX_SIZE = 102,
    SQL_MAX_ROW_SIZE_INCLUDES_LONG = 103,
    SQL_MAX_ROW_SIZE = 104,
    SQL_MAX_STATEMENT_LEN = 105,
    SQL_MAX_TABLES_IN_SELECT = 106,
    SQL_MAX_USER_NAME_LEN = 107,
    SQL_MAX_CHAR_LITERAL_LEN = 108,
    SQL_TIMEDATE_ADD_INTERVALS = 109,
    SQL_TIMEDATE_DIFF_INTERVALS = 110,
    SQL_NEED_LONG_DATA_LEN = 111,
    SQL_MAX_BINARY_LITERAL_LEN = 112,
    SQL_LIKE_ESCAPE_CLAUSE = 113,
    SQL_QUALIFIER_LOCATION = 114,
    SQL_INFO_LAST = SQL_QUALIFIER_LOCATION,

    /// <summary>
    /// Info types from 1000 upward sit above SQL_INFO_LAST (114), outside the standard range.
    /// </summary>
    SQL_INFO_DRIVER_START = 1000,

    /// <summary>
    /// Each SQL_CVT_* is a single power of two, from bit 0 to bit 18, and one returned mask can
    /// hold many of them. Test a bit with (mask &amp; (int)ODBCconst.SQL_CVT_DATE) != 0; for
    /// example, 0x8001 holds CHAR and DATE. The enum has no Flags attribute, so ToString on a
    /// combined value prints a number or the name of an unrelated member that shares it (3 is
    /// SQL_DECIMAL).
    /// </summary>
    SQL_CVT_CHAR = 0x00000001,
    SQL_CVT_NUMERIC = 0x00000002,
    SQL_CVT_DECIMAL = 0x00000004,
    SQL_CVT_INTEGER = 0x00000008,
    SQL_CVT_SMALLINT = 0x00000010,
    SQL_CVT_FLOAT = 0x00000020,
    SQL_CVT_REAL = 0x00000040,
    SQL_CVT_DOUBLE = 0x00000080,
    SQL_CVT_VARCHAR = 0x00000100,
    SQL_CVT_LONGVARCHAR = 0x00000200,
    SQL_CVT_BINARY = 0x00000400,
    SQL_CVT_VARBINARY = 0x00000800,
    SQL_CVT_BIT = 0x00001000,
    SQL_CVT_TINYINT = 0x00002000,
    SQL_CVT_BIGINT = 0x00004000,
    SQL_CVT_DATE = 0x00008000,
    SQL_CVT_TIME = 0x00010000,
    SQL_CVT_TIMESTAMP = 0x00020000,
    SQL_CVT_LONGVARBINARY = 0x00040000,

    /// <summary>
    /// The conversion, string, numeric, time-date, system and interval masks each restart at bit 0,
    /// so the meaning of a bit depends on which info type returned the mask. For example, 0x1 is
    /// CONVERT, CONCAT, ABS, NOW, USERNAME or FRAC_SECOND.
    /// </summary>
    SQL_FN_CVT_CONVERT = 0x00000001,
    SQL_FN_STR_CONCAT = 0x00000001,
    SQL_FN_STR_INSERT = 0x00000002,
    SQL_FN_STR_LEFT = 0x00000004,
    SQL_FN_STR_LTRIM = 0x00000008,
    SQL_FN_STR_LENGTH = 0x00000010,
    SQL_FN_STR_LOCATE = 0x00000020,
    SQL_FN_STR_LCASE = 0x00000040,
    SQL_FN_STR_REPEAT = 0x00000080,
    SQL_FN_STR_REPLACE = 0x00000100,
    SQL_FN_STR_RIGHT = 0x00000200,
    SQL_FN_STR_RTRIM = 0x00000400,
    SQL_FN_STR_SUBSTRING = 0x00000800,
    SQL_FN_STR_UCASE = 0x00001000,
    SQL_FN_STR_ASCII = 0x00002000,
    SQL_FN_STR_CHAR = 0x00004000,
    SQL_FN_STR_DIFFERENCE = 0x00008000,
    SQL_FN_STR_LOCATE_2 = 0x00010000,
    SQL_FN_STR_SOUNDEX = 0x00020000,
    SQL_FN_STR_SPACE = 0x00040000,
    SQL_FN_NUM_ABS = 0x00000001,
    SQL_FN_NUM_ACOS = 0x00000002,
    SQL_FN_NUM_ASIN = 0x00000004,
    SQL_FN_NUM_ATAN = 0x00000008,
    SQL_FN_NUM_ATAN2 = 0x00000010,
    SQL_FN_NUM_CEILING = 0x00000020,
    SQL_FN_NUM_COS = 0x00000040,
    SQL_FN_NUM_COT = 0x00000080,
    SQL_FN_NUM_EXP = 0x00000100,
    SQL_FN_NUM_FLOOR = 0x00000200,
    SQL_FN_NUM_LOG = 0x00000400,
    SQL_FN_NUM_MOD = 0x00000800,
    SQL_FN_NUM_SIGN = 0x00001000,
    SQL_FN_NUM_SIN = 0x00002000,
    SQL_FN_NUM_SQRT = 0x00004000,
    SQL_FN_NUM_TAN = 0x00008000,
    SQL_FN_NUM_PI = 0x00010000,
    SQL_FN_NUM_RAND = 0x00020000,
    SQL_FN_NUM_DEGREES = 0x00040000,
    SQL_FN_NUM_LOG10 = 0x00080000,
    SQL_FN_NUM_POWER = 0x00100000,
    SQL_FN_NUM_RADIANS = 0x00200000,
    SQL_FN_NUM_ROUND = 0x00400000,
    SQL_FN_NUM_TRUNCATE = 0x00800000,

    SQL_FN_TD_NOW = 0x00000001,
    SQL_FN_TD_CURDATE = 0x00000002,
    SQL_FN_TD_DAYOFMONTH = 0x00000004,
    SQL_FN_TD_DAYOFWEEK = 0x00000008,
    SQL_FN_TD_DAYOFYEAR = 0x00000010,
    SQL_FN_TD_MONTH = 0x00000020,
    SQL_FN_TD_QUARTER = 0x00000040,
    SQL_FN_TD_WEEK = 0x00000080,
    SQL_FN_TD_YEAR = 0x00000100,
    SQL_FN_TD_CURTIME = 0x00000200,
    SQL_FN_TD_HOUR = 0x00000400,
    SQL_FN_TD_MINUTE = 0x00000800,
    SQL_FN_TD_SECOND = 0x00001000,
    SQL_FN_TD_TIMESTAMPADD = 0x00002000,
    SQL_FN_TD_TIMESTAMPDIFF = 0x00004000,
    SQL_FN_TD_DAYNAME = 0x00008000,
    SQL_FN_TD_MONTHNAME = 0x00010000,

    SQL_FN_SYS_USERNAME = 0x00000001,
    SQL_FN_SYS_DBNAME = 0x00000002,
    SQL_FN_SYS_IFNULL = 0x00000004,

    SQL_FN_TSI_FRAC_SECOND = 0x00000001,
    SQL_FN_TSI_SECOND = 0x00000002,
    SQL_FN_TSI_MINUTE = 0x00000004,
    SQL_FN_TSI_HOUR = 0x00000008,
    SQL_FN_TSI_DAY = 0x00000010,
    SQL_FN_TSI_WEEK = 0x00000020,
    SQL_FN_TSI_MONTH = 0x00000040,
    SQL_FN_TSI_QUARTER = 0x00000080,
    SQL_FN_TSI_YEAR = 0x00000100,

    /// <summary>
    /// Unlike the masks above, the OAC, OSCC and OSC groups are single ordinal answers written in
    /// hex; compare them with == rather than testing bits.
    /// </summary>
    SQL_OAC_NONE = 0x0000,
    SQL_OAC_LEVEL1 = 0x0001,
    SQL_OAC_LEVEL2 = 0x0002,

    SQL_OSCC_NOT_COMPLIANT = 0x0000,
    SQL_OSCC_COMPLIANT = 0x0001,

    SQL_OSC_MINIMUM = 0x0000,
    SQL_OSC_CORE = 0x0001,
    SQL_OSC_EXTENDED = 0x0002,

    SQL_CB_NULL = 0x0000,
    SQL_CB_NON_NULL = 0x0001,

    /// <summary>
    /// Cursor commit and rollback behaviour codes run from 0 to 2; the SQL_CC_* and SQL_CR_*
    /// aliases near the end reuse them.
    /// </summary>
    SQL_CB_DELETE = 0,
    SQL_CB_CLOSE = 1,
    SQL_CB_PRESERVE = 2,

    SQL_IC_UPPER = 1,
    SQL_IC_LOWER = 2,
    SQL_IC_SENSITIVE = 3,
    SQL_IC_MIXED = 4,

    /// <summary>
    /// These are ordinals as well. SQL_TC_DDL_COMMIT (0x0003) is an answer in its own right, not
    /// DML combined with ALL, so a bit test such as (v &amp; SQL_TC_DML) != 0 would also match it.
    /// </summary>
    SQL_TC_NONE = 0x0000,
    SQL_TC_DML = 0x0001,
    SQL_TC_ALL = 0x0002,
    SQL_TC_DDL_COMMIT = 0x0003,
    SQL_TC_DDL_IGNORE = 0x0004,

    /// <summary>
    /// Scroll option bits do not match the cursor type values below: SQL_SO_DYNAMIC is 4, while
    /// SQL_CURSOR_DYNAMIC is 2.
    /// </summary>
    SQL_SO_FORWARD_ONLY = 0x00000001,
    SQL_SO_KEYSET_DRIVEN = 0x00000002,
    SQL_SO_DYNAMIC = 0x00000004,
    SQL_SO_MIXED = 0x00000008,
    SQL_SO_STATIC = 0x00000010,

    SQL_SCCO_READ_ONLY = 0x00000001,
    SQL_SCCO_LOCK = 0x00000002,
    SQL_SCCO_OPT_ROWVER = 0x00000004,
    SQL_SCCO_OPT_VALUES = 0x00000008,

    /// <summary>
    /// These are fetch direction bits, not fetch types: SQL_FD_FETCH_PRIOR is 8, while
    /// SQL_FETCH_PRIOR is 4.
    /// </summary>
    SQL_FD_FETCH_NEXT = 0x00000001,
    SQL_FD_FETCH_FIRST = 0x00000002,
    SQL_FD_FETCH_LAST = 0x00000004,
    SQL_FD_FETCH_PRIOR = 0x00000008,
    SQL_FD_FETCH_ABSOLUTE = 0x00000010,
    SQL_FD_FETCH_RELATIVE = 0x00000020,
    SQL_FD_FETCH_RESUME = 0x00000040,
    SQL_FD_FETCH_BOOKMARK = 0x00000080,

    SQL_TXN_READ_UNCOMMITTED = 0x00000001,
    SQL_TXN_READ_COMMITTED = 0x00000002,
    SQL_TXN_REPEATABLE_READ = 0x00000004,
    SQL_TXN_SERIALIZABLE = 0x00000008,
    SQL_TXN_VERSIONING = 0x00000010,

    SQL_CN_NONE = 0x0000,
    SQL_CN_DIFFERENT = 0x0001,
    SQL_CN_ANY = 0x0002,

    SQL_NNC_NULL = 0x0000,
    SQL_NNC_NON_NULL = 0x0001,

    /// <summary>
    /// Null collation answers mix forms: HIGH and LOW are 0 and 1, while START and END are 2 and 4.
    /// Each is still a single answer.
    /// </summary>
    SQL_NC_HIGH = 0,
    SQL_NC_LOW = 1,
    SQL_NC_START = 0x0002,
    SQL_NC_END = 0x0004,

    SQL_FILE_NOT_SUPPORTED = 0x0000,
    SQL_FILE_TABLE = 0x0001,
    SQL_FILE_QUALIFIER = 0x0002,

    SQL_GD_ANY_COLUMN = 0x00000001,
    SQL_GD_ANY_ORDER = 0x00000002,
    SQL_GD_BLOCK = 0x00000004,
    SQL_GD_BOUND = 0x00000008,

    SQL_AT_ADD_COLUMN = 0x00000001,
    SQL_AT_DROP_COLUMN = 0x00000002,

    SQL_PS_POSITIONED_DELETE = 0x00000001,
    SQL_PS_POSITIONED_UPDATE = 0x00000002,
    SQL_PS_SELECT_FOR_UPDATE = 0x00000004,

    /// <summary>
    /// Also ordinal: SQL_GB_NO_RELATION (3) is a value of its own, not a combination of 1 and 2.
    /// </summary>
    SQL_GB_NOT_SUPPORTED = 0x0000,
    SQL_GB_GROUP_BY_EQUALS_SELECT = 0x0001,
    SQL_GB_GROUP_BY_CONTAINS_SELECT = 0x0002,
    SQL_GB_NO_RELATION = 0x0003,

    SQL_OU_DML_STATEMENTS = 0x00000001,
    SQL_OU_PROCEDURE_INVOCATION = 0x00000002,
    SQL_OU_TABLE_DEFINITION = 0x00000004,
    SQL_OU_INDEX_DEFINITION = 0x00000008,
    SQL_OU_PRIVILEGE_DEFINITION = 0x00000010,

    SQL_QU_DML_STATEMENTS = 0x00000001,
    SQL_QU_PROCEDURE_INVOCATION = 0x00000002,
    SQL_QU_TABLE_DEFINITION = 0x00000004,
    SQL_QU_INDEX_DEFINITION = 0x00000008,
    SQL_QU_PRIVILEGE_DEFINITION = 0x00000010,

    SQL_SQ_COMPARISON = 0x00000001,
    SQL_SQ_EXISTS = 0x00000002,
    SQL_SQ_IN = 0x00000004,
    SQL_SQ_QUANTIFIED = 0x00000008,
    SQL_SQ_CORRELATED_SUBQUERIES = 0x00000010,

    SQL_U_UNION = 0x00000001,
    SQL_U_UNION_ALL = 0x00000002,

    SQL_BP_CLOSE = 0x00000001,
    SQL_BP_DELETE = 0x00000002,
    SQL_BP_DROP = 0x00000004,
    SQL_BP_TRANSACTION = 0x00000008,
    SQL_BP_UPDATE = 0x00000010,
    SQL_BP_OTHER_HSTMT = 0x00000020,
    SQL_BP_SCROLL = 0x00000040,

    SQL_SS_ADDITIONS = 0x00000001,
    SQL_SS_DELETIONS = 0x00000002,
    SQL_SS_UPDATES = 0x00000004,

    /// <summary>
    /// The lock bits 1, 2 and 4 correspond to the SQLSetPos lock codes 0, 1 and 2 declared later;
    /// the two sets are not interchangeable.
    /// </summary>
    SQL_LCK_NO_CHANGE = 0x00000001,
    SQL_LCK_EXCLUSIVE = 0x00000002,
    SQL_LCK_UNLOCK = 0x00000004,

    /// <summary>
    /// Position-operation bits 1, 2, 4, 8 and 16 do not match the SQLSetPos operation codes
    /// SQL_POSITION through SQL_ADD further down, which are 0 to 4.
    /// </summary>
    SQL_POS_POSITION = 0x00000001,
    SQL_POS_REFRESH = 0x00000002,
    SQL_POS_UPDATE = 0x00000004,
    SQL_POS_DELETE = 0x00000008,
    SQL_POS_ADD = 0x00000010,

    SQL_QL_START = 0x0001,
    SQL_QL_END = 0x0002,

    SQL_QUERY_TIMEOUT = 0, /* options */
    /// <summary>
    /// Statement option codes run from 0 to 14, with SQL_STMT_OPT_MAX at the top; the codes 13 and
    /// 14 are marked as readable only.
    /// </summary>
    SQL_MAX_ROWS = 1,
    SQL_NOSCAN = 2,
    SQL_MAX_LENGTH = 3,
    SQL_ASYNC_ENABLE = 4,
    /*
     * values SQL_ASYNC_ENABLE_OFF, SQL_ASYNC_ENABLE_ON 
     */
    SQL_BIND_TYPE = 5,
    SQL_CURSOR_TYPE = 6,
    SQL_CONCURRENCY = 7,
    SQL_KEYSET_SIZE = 8,
    SQL_ROWSET_SIZE = 9,
    SQL_SIMULATE_CURSOR = 10,
    SQL_RETRIEVE_DATA = 11,
    SQL_USE_BOOKMARKS = 12,
    SQL_GET_BOOKMARK = 13,      /*      GetStmtOption Only */
    SQL_ROW_NUMBER = 14,      /*      GetStmtOption Only */

    SQL_STMT_OPT_MAX = SQL_ROW_NUMBER,

    SQL_QUERY_TIMEOUT_DEFAULT = 0,
    SQL_MAX_ROWS_DEFAULT = 0,

    SQL_NOSCAN_OFF = 0,  /* values */
    SQL_NOSCAN_ON = 1,
    SQL_NOSCAN_DEFAULT = SQL_NOSCAN_OFF,

    SQL_MAX_LENGTH_DEFAULT = 0,

    SQL_ASYNC_ENABLE_OFF = 0,
    SQL_ASYNC_ENABLE_ON = 1,
    SQL_ASYNC_ENABLE_DEFAULT = SQL_ASYNC_ENABLE_OFF,

    SQL_BIND_BY_COLUMN = 0,

    SQL_CONCUR_READ_ONLY = 1,
    SQL_CONCUR_LOCK = 2,
    SQL_CONCUR_ROWVER = 3,
    SQL_CONCUR_VALUES = 4,

    /// <summary>
    /// Cursor type values 0 to 3 cover the same four kinds as the SQL_SCROLL_* values at the end,
    /// which are 0, -1, -2 and -3.
    /// </summary>
    SQL_CURSOR_FORWARD_ONLY = 0,
    SQL_CURSOR_KEYSET_DRIVEN = 1,
    SQL_CURSOR_DYNAMIC = 2,
    SQL_CURSOR_STATIC = 3,

    /// <summary>
    /// The rowset size default is 1, while the keyset size default is 0.
    /// </summary>
    SQL_ROWSET_SIZE_DEFAULT = 1,
    SQL_KEYSET_SIZE_DEFAULT = 0,

    SQL_SC_NON_UNIQUE = 0,
    SQL_SC_TRY_UNIQUE = 1,
    SQL_SC_UNIQUE = 2,

    SQL_RD_OFF = 0,
    SQL_RD_ON = 1,
    SQL_RD_DEFAULT = SQL_RD_ON,

    SQL_UB_OFF = 0,
    SQL_UB_ON = 1,
    SQL_UB_DEFAULT = SQL_UB_OFF,

    /* These are the values for SQLGetConnectAttr */

    SQL_ACCESS_MODE = 101,
    SQL_AUTOCOMMIT = 102,
    SQL_LOGIN_TIMEOUT = 103,
    SQL_OPT_TRACE = 104,
    SQL_OPT_TRACEFILE = 105,
    SQL_TRANSLATE_DLL = 106,
    SQL_TRANSLATE_OPTION = 107,
    SQL_TXN_ISOLATION = 108,
    SQL_CURRENT_QUALIFIER = 109,

    /* connection attributes, values 110 onward */

    SQL_CONNECT_OPT_DRVR_START = 1000,

    /// <summary>
    /// These three continue the 101 to 109 run, so SQL_CONN_OPT_MIN (101) to SQL_CONN_OPT_MAX (112)
    /// spans 12 options. SQL_CONNECT_OPT_DRVR_START (1000) lies outside it, so a range check on MIN
    /// to MAX rejects driver-defined options.
    /// </summary>
    SQL_ODBC_CURSORS = 110,
    SQL_QUIET_MODE = 111,
    SQL_PACKET_SIZE = 112,

    SQL_CONN_OPT_MAX = SQL_PACKET_SIZE,
    SQL_CONN_OPT_MIN = SQL_ACCESS_MODE,

    /* options for SQL_ACCESS_MODE */

    SQL_MODE_READ_WRITE = 0,
    SQL_MODE_READ_ONLY = 1,
    SQL_MODE_DEFAULT = SQL_MODE_READ_WRITE,

    /* options for SQL_AUTOCOMMIT */

    SQL_AUTOCOMMIT_OFF = 0,
    SQL_AUTOCOMMIT_ON = 1,
    SQL_AUTOCOMMIT_DEFAULT = SQL_AUTOCOMMIT_ON,

    /* options for SQL_LOGIN_TIMEOUT */

    SQL_LOGIN_TIMEOUT_DEFAULT = 15,

    /* options for SQL_OPT_TRACE */

    SQL_OPT_TRACE_OFF = 0,
    SQL_OPT_TRACE_ON = 1,
    SQL_OPT_TRACE_DEFAULT = SQL_OPT_TRACE_OFF,

    /* values for SQL_ODBC_CURSORS */

    SQL_CUR_USE_IF_NEEDED = 0,
    SQL_CUR_USE_ODBC = 1,
    SQL_CUR_USE_DRIVER = 2,
    SQL_CUR_DEFAULT = SQL_CUR_USE_DRIVER,

    /* Values for SQL_SPECIAL_COLUMNS (for SQLSpecialColumns) */

    SQL_BEST_ROWID = 1,
    SQL_ROWVER = 2,

    /* Defines for SQL_SPECIAL_COLUMNS (for SQLSpecialColumns) */

    SQL_SCOPE_CURROW = 0,
    SQL_SCOPE_TRANSACTION = 1,
    SQL_SCOPE_SESSION = 2,

    /* SQLExtendedFetch "fFetchType" values */

    SQL_FETCH_NEXT = 1,
    /// <summary>
    /// Fetch types run from 1 to 8. The value 7 is declared near the end as SQL_FETCH_RESUME, so
    /// every value in that range has a name.
    /// </summary>
    SQL_FETCH_FIRST = 2,
    SQL_FETCH_LAST = 3,
    SQL_FETCH_PRIOR = 4,
    SQL_FETCH_ABSOLUTE = 5,
    SQL_FETCH_RELATIVE = 6,
    SQL_FETCH_BOOKMARK = 8,

    /* Row Status returned from SQLExtendedFetch */

    SQL_ROW_SUCCESS = 0,
    SQL_ROW_DELETED = 1,
    SQL_ROW_UPDATED = 2,
    SQL_ROW_NOROW = 3,
    SQL_ROW_ADDED = 4,
    SQL_ROW_ERROR = 5,

    SQL_CASCADE = 0,
    SQL_RESTRICT = 1,
    SQL_SET_NULL = 2,

    SQL_PARAM_TYPE_UNKNOWN = 0,
    /// <summary>
    /// Parameter kinds are ordinals: output-only is 4 and 3 is a result column. Input-output (2) is
    /// therefore not SQL_PARAM_INPUT | SQL_PARAM_OUTPUT, which would be 5.
    /// </summary>
    SQL_PARAM_INPUT = 1,
    SQL_PARAM_INPUT_OUTPUT = 2,
    SQL_RESULT_COL = 3,
    SQL_PARAM_OUTPUT = 4,

    /* Defines for SQLStatistics */

    SQL_INDEX_UNIQUE = 0,
    SQL_INDEX_ALL = 1,

    SQL_ENSURE = 1,
    SQL_QUICK = 0,

    SQL_TABLE_STAT = 0,

    SQL_INDEX_CLUSTERED = 1,
    SQL_INDEX_HASHED = 2,
    SQL_INDEX_OTHER = 3,

    /* SQLProcedures & SQLProcedureColumns defines */
    SQL_PT_UNKNOWN = 0,
    SQL_PT_PROCEDURE = 1,
    SQL_PT_FUNCTION = 2,

    SQL_PC_UNKNOWN = 0,
    SQL_PC_NON_PSEUDO = 1,
    SQL_PC_PSEUDO = 2,

    /* Defines for SQLSetPos */
    SQL_ENTIRE_ROWSET = 0,

    SQL_POSITION = 0, /* 1.0 FALSE */
    SQL_REFRESH = 1, /* 1.0 TRUE  */
    SQL_UPDATE = 2,
    SQL_DELETE = 3,
    SQL_ADD = 4,

    /* Defines for SQLSetPos */
    SQL_LOCK_NO_CHANGE = 0, /* 1.0 FALSE */
    SQL_LOCK_EXCLUSIVE = 1, /* 1.0 TRUE  */
    SQL_LOCK_UNLOCK = 2,

    SQL_DATABASE_NAME = 16,
    /// <summary>
    /// The members from here on are aliases and equal the members they name: SQL_FETCH_PREV is 4
    /// and SQL_FD_FETCH_PREV is 8, matching their PRIOR counterparts.
    /// </summary>
    SQL_FD_FETCH_PREV = SQL_FD_FETCH_PRIOR,
    SQL_FETCH_PREV = SQL_FETCH_PRIOR,
    SQL_CONCUR_TIMESTAMP = SQL_CONCUR_ROWVER,
    SQL_SCCO_OPT_TIMESTAMP = SQL_SCCO_OPT_ROWVER,

    /// <summary>
    /// SQL_CC_* and SQL_CR_* both copy SQL_CB_*, so commit and rollback behaviour answers share the
    /// values 0, 1 and 2.
    /// </summary>
    SQL_CC_DELETE = SQL_CB_DELETE,
    SQL_CR_DELETE = SQL_CB_DELETE,
    SQL_CC_CLOSE = SQL_CB_CLOSE,
    SQL_CR_CLOSE = SQL_CB_CLOSE,
    SQL_CC_PRESERVE = SQL_CB_PRESERVE,
    SQL_CR_PRESERVE = SQL_CB_PRESERVE,

    SQL_FETCH_RESUME = 7,
    /// <summary>
    /// Scroll kinds use 0 and negative values; -3 is also SQL_NTS and SQL_VARBINARY.
    /// </summary>
    SQL_SCROLL_FORWARD_ONLY = (0),
    SQL_SCROLL_KEYSET_DRIVEN = (-1),
    SQL_SCROLL_DYNAMIC = (-2),
    SQL_SCROLL_STATIC = (-3),
}
