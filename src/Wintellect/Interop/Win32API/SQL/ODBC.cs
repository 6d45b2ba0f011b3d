/*
 * Mirrors ODBC constants as typed enumerations so interop declarations can pass and compare them;
 * each enum's underlying type (int or short) sets the width of the value handed to native code.
 */
namespace Wintellect.Interop.Win32API.SQL
{
    // ================================================= Enumeration Types ================================================= //

    public enum SQLDrvCnnct : int // SQLDriverConnect Parameters
    {
        SQL_DRIVER_NOPROMPT = 0x00,
        SQL_DRIVER_COMPLETE = 0x01,
        SQL_DRIVER_PROMPT = 0x02,
        SQL_DRIVER_COMPLETE_REQUIRED = 0x03,
        SQL_DRIVER_HSTMT = 0x05
    }

    public enum SQLErrors
    {
        /// <summary>
        /// All three members equal 0, so they compare equal to each other and to a zero handle.
        /// </summary>
        SQL_NULL_HENV = 0,
        SQL_NULL_HDBC = 0,
        SQL_NULL_HSTMT = 0
    }

    public enum SQLFetchType : short
    {
        SQL_FETCH_NEXT = 1,
        SQL_FETCH_FIRST = 2,

        SQL_FETCH_LAST = 3,
        SQL_FETCH_PRIOR = 4,
        SQL_FETCH_ABSOLUTE = 5,
        SQL_FETCH_RELATIVE = 6,

        SQL_FETCH_BOOKMARK = 8
    }

    public enum SQLReturnCodes : short
    {
        SQL_ERROR = -1,
        SQL_INVALID_HANDLE = -2,
        /// <summary>
        /// Success means 0 or 1, so a plain non-negative test would also accept 100.
        /// </summary>
        SQL_NO_DATA_FOUND = 100,
        SQL_SUCCESS = 0,
        SQL_SUCCESS_WITH_INFO = 1
    }

    public enum SQLUsefull : short
    {
        /// <summary>
        /// Passed as a length, this tells ODBC the string is null-terminated.
        /// </summary>
        SQL_NTS = -3,
        SQL_DROP = 1,
        SQL_SQLSTATE_SIZE = 5,

        SQL_MAX_MESSAGE_LENGTH = 512,

        SQL_MAX_DSN_LENGTH = 32
    }
}
