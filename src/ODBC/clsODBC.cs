/*
 * Wraps the ODBC call-level API, reached through the Win32APISQL P/Invoke class, to list data
 * sources and drivers, open one connection and collect what the connected driver reports about
 * itself as display text. The class owns one environment, one connection and one statement handle,
 * each paired with a flag that records it was allocated, and Delete releases whichever are set in
 * the order statement, connection, environment. Callers allocate the environment before the
 * connection, and the connection before Connect or DriverConnect; DataSources and Drivers allocate
 * the environment themselves when it is missing. Failing ODBC calls are shown in message boxes,
 * through CheckError or the last Win32 error number, rather than thrown. Information walks the
 * information type codes, maps each through the clsODBCReferences tables to a storage slot and
 * fills parallel arrays that the index getters read back.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using Wintellect.Interop.Win32API.SQL;

namespace ODBC
{
    /// <summary>
    /// Keeps all ODBC state for one session in instance fields, so the handle, connection and cache
    /// methods must be called on the same object in the order the handles require.
    /// </summary>
    class clsODBC
    {
        /// <summary>
        /// Inclusive bounds checked by both DebugFlags overloads; with a maximum of 255 the flag
        /// array has 256 entries, indexes 0 to 255.
        /// </summary>
        const int DEBUG_FLAGS_MIN = 0;
        const int DEBUG_FLAGS_MAX = 255;
        /// <summary>
        /// Caption of every message box this class shows.
        /// </summary>
        const string consTitle = "Information Using ODBC";
        /// <summary>
        /// Sizes for the function table: uFunctions gets 101 entries so a function code can index
        /// it directly, and GetFunctions and FunctionExists use only codes 1 through 72.
        /// </summary>
        const int connFUNCTION_MAX = 100;
        const int connFUNCTION_USED = 72;
        /// <summary>
        /// Same layout for information types: the result arrays have 1001 entries indexed by the
        /// slot numbers from clsODBCReferences.nInformation, while Information walks codes 1
        /// through 114.
        /// </summary>
        const int connINFORMATION_MAX = 1000;
        const int connINFORMATION_USED = 114;
        /// <summary>
        /// Reference tables of function and information names; the initializer takes the shared
        /// Instance, which the constructor then replaces with the object passed in.
        /// </summary>
        clsODBCReferences CODBCReferences = clsODBCReferences.Instance;
        bool[] bDebugFlags = new bool[DEBUG_FLAGS_MAX + 1];
        /// <summary>
        /// Cached entry counts for DataSources and Drivers; 0 means not enumerated yet, and the
        /// index getters reject every index at or above these counts.
        /// </summary>
        int nDataSources;
        int nDrivers;
        /// <summary>
        /// Environment handle and its flag; the flag, not the handle value, is what Delete,
        /// DataSources and Drivers test to decide whether the handle exists.
        /// </summary>
        IntPtr henv;
        bool benv;
        /// <summary>
        /// Connection handle from AllocConnect, used by Connect, DriverConnect, GetFunctions, the
        /// GetInfo methods and CheckError.
        /// </summary>
        IntPtr hdbc;
        bool bdbc;
        /// <summary>
        /// Statement handle from AllocStmt; apart from Delete, it is read by CheckError and by
        /// GetInfoLong for the SQL_DRIVER_HSTMT type.
        /// </summary>
        IntPtr hstmt;
        bool bstmt;
        /// <summary>
        /// Parallel lists filled by Drivers and DataSources: sAttributes and sDrivers share an
        /// index, as do sDSNs and sDescriptions.
        /// </summary>
        ArrayList sAttributes = new ArrayList();
        ArrayList sConnectionStrings = new ArrayList();
        ArrayList sDrivers = new ArrayList();
        ArrayList sDescriptions = new ArrayList();
        ArrayList sDriverDescriptions = new ArrayList();
        ArrayList sDSNs = new ArrayList();
        /// <summary>
        /// Connection details returned by the Connect getters; Connect sets only sConnectDSN, while
        /// DriverConnect sets the driver and both connection strings.
        /// </summary>
        string sConnectDriver;
        string sConnectDSN;
        string sConnectString;
        string sConnectStringOut;
        /// <summary>
        /// True while a connection is open; set by Connect or DriverConnect on success, cleared by
        /// Delete after SQLDisconnect, and checked by the Connect getters and the GetInfo methods.
        /// </summary>
        bool bConnect;
        /// <summary>
        /// Per-code results of SQLGetFunctions, indexed by function code; Function treats any
        /// nonzero entry as supported.
        /// </summary>
        ushort[] uFunctions = new ushort[connFUNCTION_MAX + 1];
        /// <summary>
        /// Results of Information, indexed by slot: raw numeric values go into the long and short
        /// arrays, and the display text for every fetched type goes into sInformationString.
        /// </summary>
        long[] lInformationLong = new long[connINFORMATION_MAX + 1];
        short[] nInformationShort = new short[connINFORMATION_MAX + 1];
        string[] sInformationString = new string[connINFORMATION_MAX + 1];
        string[] sInformationDescription = new string[connINFORMATION_MAX + 1];

        //***************************************************************
        public clsODBC(clsODBCReferences cls)
        {
            // Uses the caller's reference tables instead of the shared Instance from the field
            // initializer.
            CODBCReferences = cls;
            // Starts with no data sources enumerated, so the first DataSources call fills the
            // lists.
            nDataSources = 0;
        }

        //***************************************************************
        ~clsODBC()
        {
            // The finalizer releases any native handles still marked as allocated; the reference
            // tables are dropped first, which is harmless because Delete does not use them.
            CODBCReferences = null;
            Delete();
        }

        //***************************************************************
        public void AllocConnect()
        {
            SQLReturnCodes vnSQLResults;
            try
            {
                // Needs henv from AllocEnv; only SQL_SUCCESS marks the connection handle as
                // allocated, so SQL_SUCCESS_WITH_INFO is treated as a failure and reported.
                vnSQLResults = Win32APISQL.SQLAllocConnect(henv, out hdbc);
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults)
                {
                    bdbc = true;
                }
                else
                {
                    // CheckError runs while the handles are still set, so SQLError can read the
                    // diagnostic tied to the environment.
                    CheckError("SQLAllocConnect: ", vnSQLResults);
                    bdbc = false;
                }
            }
            catch
            {
                // Any exception from the call ends here; the flag is cleared and only the Win32
                // error number is shown, with no ODBC diagnostic.
                bdbc = false;
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //***************************************************************
        public void AllocEnv()
        {
            SQLReturnCodes vnSQLResults;
            try
            {
                // Must run before AllocConnect, DataSources and Drivers can use henv; like
                // AllocConnect, it accepts only SQL_SUCCESS.
                vnSQLResults = Win32APISQL.SQLAllocEnv(out henv);
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults)
                {
                    benv = true;
                }
                else
                {
                    // The flag is cleared before CheckError here, the opposite order from
                    // AllocConnect; CheckError reads no flags, so the outcome is the same.
                    benv = false;
                    CheckError("SQLAllocEnv: ", vnSQLResults);
                }
            }
            catch
            {
                benv = false;
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //***************************************************************
        public void AllocStmt()
        {
            SQLReturnCodes vnSQLResults;
            try
            {
                // Needs an allocated connection handle; the statement handle is later freed by
                // Delete with SQL_DROP and passed to SQLError by CheckError.
                vnSQLResults = Win32APISQL.SQLAllocStmt(hdbc, out hstmt);
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults)
                {
                    bstmt = true;
                }
                else
                {
                    // A failed allocation leaves bstmt false, so Delete will not try to free this
                    // handle.
                    CheckError("SQLAllocStmt: ", vnSQLResults);
                    bstmt = false;
                }
            }
            catch
            {
                bstmt = false;
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //***************************************************************
        public string Attributes(int vnAttributes)
        {
            // Only indexes below the driver count pass, so before Drivers has run every index
            // returns an empty string; sAttributes shares its index with sDrivers.
            if (0 > vnAttributes || nDrivers <= vnAttributes)
            {
                return "";
            }
            return sAttributes[vnAttributes].ToString();
        }

        //***************************************************************
        public string Attributes(uint vnAttributes)
        {
            // Counts from 0 like the int overload. For example, with 3 drivers, indexes 0..2 pass.
            if (nDrivers <= vnAttributes)
            {
                return "";
            }
            // The cast to int cannot overflow, because the index is already below nDrivers, which
            // is an int.
            return sAttributes[(int)vnAttributes].ToString();
        }

        //***************************************************************
        public void CheckError(string sMessagePrefix, SQLReturnCodes vnSQLResults)
        {
            // Reads the pending diagnostic for the class handles and shows it in one message box
            // with the return code that led to the call; it returns nothing and changes no flag.
            uint uElement;
            uint nNativeError;

            StringBuilder sMessageText = new StringBuilder((int)ODBCconst.SQL_MAX_MESSAGE_LENGTH);
            StringBuilder sSQLState = new StringBuilder((int)ODBCconst.SQL_SQLSTATE_SIZE);

            // The return code is shown as eight hex digits; for example SQL_ERROR, which is -1,
            // appears as Error[FFFFFFFF].
            string sMessage = sMessagePrefix + "Error[" + ((int)vnSQLResults).ToString("X8") + "]: ";
            // All three handles are passed, and SQLError reports on the statement handle when it
            // is non-null, otherwise on the connection, otherwise on the environment.
            SQLReturnCodes vsrc;
            int nLastWin32Error;
            try
            {
                // The buffer length passed is 256, while the builder starts at capacity 512.
                // A longer message comes back cut at the buffer, with SQL_SUCCESS_WITH_INFO.
                vsrc = Win32APISQL.SQLError(henv, hdbc, hstmt, sSQLState, out nNativeError, sMessageText,
                               256, out uElement);
                // Only the message text depends on success; when SQLError returns SQL_NO_DATA or
                // an error, the box still shows the prefix, the code, the state and the native
                // error.
                if (SQLReturnCodes.SQL_SUCCESS == vsrc || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == vsrc)
                {
                    sMessage += "\r\n" + sMessageText.ToString();
                }
                // The native error is formatted in hex under the SQLResults label; the state is
                // the five-character SQLSTATE that SQLError wrote into its builder.
                MessageBox.Show(sMessage + "\r\nsSQLState[" + sSQLState.ToString() + "], SQLResults[" + nNativeError.ToString("X8") + "]", consTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            catch
            {
                // An exception during reporting ends up here.
                nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //***************************************************************
        public bool Connect(string sDSN, string sUserid, string sPassword)
        {
            // Cleared first, so every failure path, including an exception, returns false.
            bConnect = false;
            try
            {
                SQLReturnCodes vnSQLResults;
                // SQL_NTS tells ODBC that the DSN, user and password strings are null-terminated,
                // so no lengths are given; hdbc must come from AllocConnect.
                vnSQLResults = Win32APISQL.SQLConnect(hdbc, sDSN, SQLUsefull.SQL_NTS,
                                sUserid, SQLUsefull.SQL_NTS, sPassword, SQLUsefull.SQL_NTS);
                // SQL_SUCCESS_WITH_INFO also counts as connected, and no diagnostic is shown for
                // it.
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == vnSQLResults)
                {
                    // Only the DSN is stored here; sConnectDriver and the connection strings keep
                    // whatever an earlier DriverConnect left in them.
                    sConnectDSN = sDSN;
                    bConnect = true;
                }
                else
                {
                    // The diagnostic is read from the connection handle while it still holds the
                    // failed attempt.
                    CheckError("SQLConnect: ", vnSQLResults);
                    bConnect = false;
                }
            }
            catch
            {
                bConnect = false;
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            return bConnect;
        }

        //***************************************************************
        public string ConnectDSN()
        {
            // Each Connect getter returns its field only while connected; Delete does not clear
            // the fields, so this check is what hides them after a disconnect, returning an empty
            // string.
            if (bConnect)
                return sConnectDSN;
            return "";
        }

        //***************************************************************
        public string ConnectDriver()
        {
            // Set only by DriverConnect, so after a plain Connect this returns the driver of an
            // earlier DriverConnect, or null if there was none.
            if (bConnect)
                return sConnectDriver;
            return "";
        }

        //***************************************************************
        public string ConnectString()
        {
            // The string built by DriverConnect, including the UID and PWD values as passed in.
            if (bConnect)
                return sConnectString;
            return "";
        }

        //***************************************************************
        public string ConnectStringOut()
        {
            // The completed connection string that SQLDriverConnect wrote back, stored only when
            // that call succeeded.
            if (bConnect)
                return sConnectStringOut;
            return "";
        }

        //***************************************************************
        public void Delete()
        {
            // Releases in dependency order: the data source lists, then statement, connection and
            // environment; a step whose call fails keeps its flag set, so a later Delete tries it
            // again.
            SQLReturnCodes wRC;
            int nLastWin32Error;

            // The lists are emptied, and the count is set to 0 so that DataSources will enumerate
            // again from index 0.
            if (0 < nDataSources)
            {
                // delete names
                sDSNs.Clear();
                // delete descriptions
                sDescriptions.Clear();
                // clear number of entries
                nDataSources = 0;
            }
            // The driver lists and nDrivers are not touched, so Drivers keeps its cached list. The
            // statement goes first because SQL_DROP frees a handle that belongs to the connection
            // released below.
            if (bstmt)
            {
                try
                {
                    wRC = Win32APISQL.SQLFreeStmt(hstmt, SQLUsefull.SQL_DROP);
                    if (SQLReturnCodes.SQL_SUCCESS == wRC || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == wRC)
                        bstmt = false;
                    else
                        CheckError("SQLFreeStmt: ", wRC);
                }
                catch
                {
                    nLastWin32Error = Marshal.GetLastWin32Error();
                    MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                    // An exception clears bConnect, which makes the disconnect step below skip
                    // SQLDisconnect.
                    bConnect = false;
                }
            }
            // SQLFreeConnect fails on a connection that is still open, so the disconnect has to
            // come first; on a failing return bConnect stays true.
            if (bConnect)
            {
                try
                {
                    wRC = Win32APISQL.SQLDisconnect(hdbc);  // disconnect from the datasource
                    if (SQLReturnCodes.SQL_SUCCESS == wRC || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == wRC)
                        bConnect = false;
                    else
                        CheckError("SQLDisconnect: ", wRC);
                }
                catch
                {
                    nLastWin32Error = Marshal.GetLastWin32Error();
                    MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                    bConnect = false;
                }
            }
            // bdbc stays set when SQLFreeConnect fails; the catch clears bConnect rather than
            // bdbc, so the handle is still marked as allocated.
            if (bdbc)
            {
                try
                {
                    wRC = Win32APISQL.SQLFreeConnect(hdbc);
                    if (SQLReturnCodes.SQL_SUCCESS == wRC || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == wRC)
                        bdbc = false;
                    else
                        CheckError("SQLFreeConnect: ", wRC);
                }
                catch
                {
                    nLastWin32Error = Marshal.GetLastWin32Error();
                    MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                    bConnect = false;
                }
            }
            // The environment is freed last, after the connection on it; once benv is false, the
            // next DataSources enumeration allocates a new one.
            if (benv)
            {
                try
                {
                    wRC = Win32APISQL.SQLFreeEnv(henv);
                    if (SQLReturnCodes.SQL_SUCCESS == wRC || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == wRC)
                        benv = false;
                    else
                        CheckError("SQLFreeEnv: ", wRC);
                }
                catch
                {
                    nLastWin32Error = Marshal.GetLastWin32Error();
                    MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                    bConnect = false;
                }
            }
        }

        //***************************************************************
        public bool DriverConnect(string sDriver, string sServer, string sDatabase, string sUserid, string sPassword)
        {
            // The driver name is stored before the attempt, but ConnectDriver reports it only once
            // the connection succeeds.
            sConnectDriver = sDriver;
            // Builds the keyword string from the arguments as given, with no quoting; for driver
            // X, server S1, database D, user u and password p it becomes
            // DRIVER={X};SERVER=S1;SRVR=S1;DATABASE=D;UID=u;PWD=p.
            sConnectString = "DRIVER={" + sDriver + "}";
            sConnectString = sConnectString + ";SERVER=" + sServer;
            // Drivers matched by this name test get DBQ instead of SRVR, followed by a semicolon,
            // so the next append leaves two semicolons in a row before DATABASE.
            if (sDriver.Contains("Oracle"))
                sConnectString = sConnectString + ";DBQ=" + sServer + ";";
            else
                sConnectString = sConnectString + ";SRVR=" + sServer;
            sConnectString = sConnectString + ";DATABASE=" + sDatabase;
            sConnectString = sConnectString + ";UID=" + sUserid;
            sConnectString = sConnectString + ";PWD=" + sPassword;
            // Cleared so that every failure path below returns false.
            bConnect = false;
            try
            {
                // The output buffer holds 2047 characters plus the terminator; the driver writes
                // the completed connection string into it and its length into connStrOutUsed.
                short connStrOutMax = 2047;
                StringBuilder connStrOut = new StringBuilder(connStrOutMax + 1);
                short connStrOutUsed = 0;
                // The active window is passed as the parent for any driver dialog; the final 0 is
                // SQL_DRIVER_NOPROMPT in the ODBC headers, so the driver connects from the string
                // alone or fails.
                SQLReturnCodes vnSQLResults;
                // Prepare connection
                vnSQLResults = Win32APISQL.SQLDriverConnect(hdbc, Win32APISQL.GetActiveWindow(), sConnectString, (short)sConnectString.Length, connStrOut, connStrOutMax, out connStrOutUsed,
                    0);
                // Like Connect, this also accepts SQL_SUCCESS_WITH_INFO as connected.
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults || SQLReturnCodes.SQL_SUCCESS_WITH_INFO == vnSQLResults)
                {
                    // Replaced only on success, so a failed attempt leaves the previous output
                    // string in place, hidden by bConnect being false.
                    sConnectStringOut = connStrOut.ToString();
                    bConnect = true;
                }
                else
                {
                    // The diagnostic explains which keyword or login the driver rejected.
                    CheckError("SQLDriverConnect: ", vnSQLResults);
                    bConnect = false;
                }
            }
            catch
            {
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                bConnect = false;
            }
            return bConnect;
        }

        //***************************************************************
        public string Description(int vnDescription)
        {
            // Bounds come from nDataSources, so until DataSources has found at least one source
            // every index returns an empty string; sDescriptions shares its index with sDSNs.
            if (0 > vnDescription || nDataSources <= vnDescription)
            {
                return "";
            }
            return sDescriptions[vnDescription].ToString();
        }

        //***************************************************************
        public int DataSources()
        {
            // Enumerates the data sources once and caches them; later calls return the stored
            // count without calling ODBC until Delete resets it.
            short vnDescriptionLengthUsed, vnNameLengthUsed;
            int vnDSN;
            // The builders hold the 255 characters passed as the buffer length, plus the
            // terminator, so the ToString(0, length) calls succeed.
            StringBuilder connStrDataSourceName = new StringBuilder(256);
            StringBuilder connStrDataSourceDescription = new StringBuilder(256);
            try
            {
                // A past enumeration that found no sources also leaves the count at 0, so in that
                // case each call enumerates again.
                if (0 == nDataSources)
                {
                    if (!benv)
                    {
                        // Allocates the environment on demand; if that fails, the count, still 0,
                        // is returned.
                        AllocEnv();
                        if (!benv)
                        {
                            return nDataSources;
                        }
                    }
                    vnDSN = 0;
                    // SQL_FETCH_FIRST starts the list and SQL_FETCH_NEXT continues it; only
                    // SQL_SUCCESS keeps the loop going, so SQL_NO_DATA after the last entry, or
                    // any other code, ends it.
                    SQLReturnCodes vnFetchResults = Win32APISQL.SQLDataSources(henv, SQLUsefull.SQL_FETCH_FIRST, connStrDataSourceName, 255,
                        out vnNameLengthUsed, connStrDataSourceDescription, 255, out vnDescriptionLengthUsed);
                    while (SQLReturnCodes.SQL_SUCCESS == vnFetchResults)
                    {
                        // vnDSN counts the entries; each name and description is cut to the length
                        // the call reported for it.
                        vnDSN++;
                        // append names
                        sDSNs.Add(connStrDataSourceName.ToString(0, vnNameLengthUsed));
                        // append descriptions
                        sDescriptions.Add(connStrDataSourceDescription.ToString(0,vnDescriptionLengthUsed));
            			// Both builders are emptied so each fetch starts with a zero-length
            			// builder.
            			connStrDataSourceName.Clear();
            			connStrDataSourceDescription.Clear();
                        vnFetchResults = Win32APISQL.SQLDataSources(henv, SQLUsefull.SQL_FETCH_NEXT, connStrDataSourceName, 255,
                            out vnNameLengthUsed, connStrDataSourceDescription, 255, out vnDescriptionLengthUsed);
                    }
                    // The count is stored only when the loop ends; until then Description and DSN
                    // still reject every index.
                    nDataSources = vnDSN;
                }
                return nDataSources;
            }
            catch
            {
                // An exception returns the count as it stood, with no message, unlike Drivers.
                return nDataSources;
            }
        }

        //***************************************************************
        public bool DebugFlags(uint vnDebugFlag)
        {
            // For a uint, DEBUG_FLAGS_MIN <= is always true, so only the upper bound matters.
            // Out-of-range flags read as false.
            if (DEBUG_FLAGS_MIN <= vnDebugFlag && DEBUG_FLAGS_MAX >= vnDebugFlag)
                return bDebugFlags[vnDebugFlag];
            return false;
        }

        //***************************************************************
        public void DebugFlags(uint vnDebugFlag, bool vbDebugFlagValue)
        {
            // Out-of-range flags are ignored, so the flag array is never written outside 0 to 255.
            if (DEBUG_FLAGS_MIN <= vnDebugFlag && DEBUG_FLAGS_MAX >= vnDebugFlag)
                bDebugFlags[vnDebugFlag] = vbDebugFlagValue;
        }

        //***************************************************************
        public int Drivers()
        {
            // Lists the installed drivers once and caches them in sDrivers and sAttributes; Delete
            // does not reset nDrivers, so later calls return the first result.
            short AttributesLengthUsed, NameLengthUsed;
            int nCount;
            // The attribute block is a series of null-terminated key=value pairs, so a large
            // buffer (10239 usable bytes) is allocated for it. It is a byte array, because a
            // StringBuilder would stop at the first null.
            byte[] connStrAttributes = new byte[10240];
            StringBuilder connStrDriverName = new StringBuilder(256);
            try
            {
                // As with DataSources, a count of 0, including a past enumeration that found
                // nothing, triggers a new enumeration.
                if (0 == nDrivers)
                {
                    if (!benv)
                        AllocEnv();
                    if (!benv)
                        return nDrivers;
                    nCount = 0;
                    // The name buffer is given 255 characters and the attribute buffer 10239
                    // bytes, one less than its size; only SQL_SUCCESS continues the loop.
                    SQLReturnCodes vnFetchResults = Win32APISQL.SQLDrivers(henv, SQLUsefull.SQL_FETCH_FIRST, connStrDriverName, 255, out NameLengthUsed, connStrAttributes, 10239, out AttributesLengthUsed);
                    while (SQLReturnCodes.SQL_SUCCESS == vnFetchResults)
                    {
                        // For example, attribute bytes A=1, null, B=2, null lose the trailing null
                        // and become A=1; B=2.
                        nCount++;
                        // append Drivers, with the attribute pairs separated by "; "
                        sAttributes.Add(Encoding.Default.GetString(connStrAttributes, 0, AttributesLengthUsed).TrimEnd('\0').Replace("\0", "; "));
                        // Name and attributes are added in the same pass, which keeps the two
                        // lists index-aligned for Driver and Attributes.
                        sDrivers.Add(connStrDriverName.ToString(0, NameLengthUsed));
                        // The whole attribute buffer is zeroed and the name builder emptied before
                        // the next fetch.
                        Array.Clear(connStrAttributes, 0, connStrAttributes.Length);
                        connStrDriverName.Clear();
                        vnFetchResults = Win32APISQL.SQLDrivers(henv, SQLUsefull.SQL_FETCH_NEXT, connStrDriverName, 255, out NameLengthUsed, connStrAttributes, 10239, out AttributesLengthUsed);
                    }
                    // The count is published only after the loop, so Driver and Attributes reject
                    // every index until then.
                    nDrivers = nCount;
                }
                return nDrivers;
            }
            catch (Exception E)
            {
                // Unlike DataSources, an exception here is shown with its message; the count
                // returned is the one from before the call.
                MessageBox.Show("Error in Drivers: " + E.Message, consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                return nDrivers;
            }
        }

        //***************************************************************
        public string DSN(int vnDSN)
        {
            // Same bounds as Description; the name at an index belongs with the description at
            // that index.
            if (0 > vnDSN || nDataSources <= vnDSN)
            {
                return "";
            }
            return sDSNs[vnDSN].ToString();
        }

        //***************************************************************
        public string Driver(int vnDriver)
        {
            // Bounded by nDrivers, so it returns an empty string until Drivers has run.
            if (0 > vnDriver || nDrivers <= vnDriver)
                return "";
            return sDrivers[vnDriver].ToString();
        }

        //***************************************************************
        public bool Function(int nIndex)
        {
            // Reads the table filled by Functions; an index outside 0 to 100 throws
            // IndexOutOfRangeException, and any nonzero entry counts as supported.
            if (0 == uFunctions[nIndex])
                return false;
            return true;
        }

        //***************************************************************
        public bool FunctionExists(int nIndex)
        {
            // Checks the reference table, not the driver: only indexes 1 to 72 whose nFunctions
            // entry is nonzero return true, so 0 and 73 both return false.
            if (0 < nIndex && connFUNCTION_USED >= nIndex)
            {
                if (0 != CODBCReferences.nFunctions[nIndex])
                    return true;
            }
            return false;
        }

        //***************************************************************
        public string FunctionName(int nIndex)
        {
            // Returns the reference name for a function index straight from the shared table, with
            // no range check.
            return CODBCReferences.sFunctions[nIndex];
        }

        //***************************************************************
        public int Functions()
        {
            // Fills uFunctions for codes 1 to 72 from the open connection and returns 0 in every
            // case, so callers read the results through Function.
            GetFunctions(0, uFunctions);
            return 0;
        }

        //***************************************************************
        public int FunctionsUsed()
        {
            // Upper bound of the function codes queried, for callers looping over Function and
            // FunctionName.
            return connFUNCTION_USED;
        }

        //***************************************************************
        public void GetFunctions(short vnFunction, ushort[] rbFunctions)
        {
            short vnFunctionCode;
            SQLReturnCodes vnSQLResults;
            try
            {
                // One SQLGetFunctions call per code on the connection handle, writing straight
                // into the array element; the array needs at least 73 entries, and each element
                // keeps whatever the call wrote, whatever the return code.
                for (vnFunctionCode = 1; vnFunctionCode <= connFUNCTION_USED; vnFunctionCode++)
                {
                    vnSQLResults = Win32APISQL.SQLGetFunctions(hdbc, vnFunctionCode, out rbFunctions[vnFunctionCode]);
                }
            }
            catch
            {
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        //***************************************************************
        public int GetInfoLong(int vfInfoType)
        {
            // nint is pointer-sized, so one variable carries the input value and receives the
            // result through the ref parameter.
            nint nValue = 0;
            uint MaxInformation;
            SQLReturnCodes vnSQLResults;
            // Without a connection no ODBC call is made and 0 is returned.
            if (!bConnect)
                return 0;
            try
            {
                // The value passed in is the input that SQL_DRIVER_HSTMT asks for.
                if (SQLUsefull.SQL_DRIVER_HSTMT == vfInfoType)
                    nValue = hstmt;
                else
                    nValue = 0;
                // A buffer length of 4 bytes requests a 32-bit value; MaxInformation is then
                // reused to receive the length the driver reports.
                MaxInformation = 4;
                vnSQLResults = Win32APISQL.SQLGetInfo(hdbc, (short)vfInfoType, ref nValue, MaxInformation, out MaxInformation);
                // Only SQL_SUCCESS returns the value; SQL_SUCCESS_WITH_INFO goes to CheckError
                // like an error and yields 0.
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults)
                {
                    // longs are returned overwriting the input value
                    return (Int32)nValue;
                }
                CheckError("SQLGetInfoLong: ", vnSQLResults);
                // 0 is also what a missing connection returns, so a failure and a true zero look
                // the same to callers.
                return 0;
            }
            catch
            {
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                return 0;
            }
        }

        //***************************************************************
        public short GetInfoShort(int vfInfoType)
        {
            nint nValue = 0;
            uint MaxInformation;
            SQLReturnCodes vnSQLResults;
            if (!bConnect)
                return 0;
            try
            {
                // The value starts at 0, so whatever the driver leaves unwritten reads as zero.
                nValue = 0;
                // A buffer length of 1 is passed; the result is read back as the low 16 bits of
                // nValue.
                MaxInformation = 1;
                vnSQLResults = Win32APISQL.SQLGetInfo(hdbc, (short)vfInfoType, ref nValue, MaxInformation, out MaxInformation);
                // As in GetInfoLong, only SQL_SUCCESS returns the value and every other code is
                // reported.
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults)
                {
                    // shorts are returned overwriting the input value
                    return (Int16)nValue;
                }
                CheckError("SQLGetInfoShort: ", vnSQLResults);
                return 0;
            }
            catch
            {
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                return 0;
            }
        }

        //***************************************************************
        public string GetInfoString(int vfInfoType)
        {
            uint MaxInformation;
            // The builder holds 1024 characters and 1023 is passed as the buffer length, leaving
            // room for the terminator.
            StringBuilder connStrInformation = new StringBuilder(1024);
            SQLReturnCodes vnSQLResults;
            if (!bConnect)
                return "";
            try
            {
                MaxInformation = 1023;
                vnSQLResults = Win32APISQL.SQLGetInfo(hdbc, (short)vfInfoType, connStrInformation, MaxInformation, out MaxInformation);
                if (SQLReturnCodes.SQL_SUCCESS == vnSQLResults)
                {
                    // After the call MaxInformation holds the length the driver returned, used to
                    // cut the builder; a result of length 4 returns its first 4 characters.
                    return connStrInformation.ToString(0,(int)MaxInformation);
                }
                // A truncated result comes back as SQL_SUCCESS_WITH_INFO, which is reported here
                // and returns an empty string.
                CheckError("SQLGetInfoString: ", vnSQLResults);
                return "";
            }
            catch
            {
                int nLastWin32Error = Marshal.GetLastWin32Error();
                MessageBox.Show(nLastWin32Error.ToString(), consTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                return "";
            }
        }

        //***************************************************************
        public void Information()
        {
            // Fetches every information type whose slot has a name and stores the raw value and
            // display text; without a connection each GetInfo call returns 0 or an empty string,
            // and those are stored.
            string sText;
            long lValue;
            short nValue;
            // i is the ODBC information type code passed to SQLGetInfo; nInformation maps it to
            // the slot used in every result array and in sInformation.
            for (int i = 1; i <= connINFORMATION_USED; i++)
            {
                // Codes whose slot has no name are skipped, and codes with no case below leave
                // their slot unchanged.
                if (null != CODBCReferences.sInformation[CODBCReferences.nInformation[i]])
                    switch (i)
                    {
                        case SQLUsefull.SQL_DATA_SOURCE_NAME:
                        case SQLUsefull.SQL_DRIVER_NAME:
                        case SQLUsefull.SQL_DRIVER_VER:
                        case SQLUsefull.SQL_ODBC_VER:
                        case SQLUsefull.SQL_ROW_UPDATES:
                        case SQLUsefull.SQL_SERVER_NAME:
                        case SQLUsefull.SQL_SEARCH_PATTERN_ESCAPE:
                        case SQLUsefull.SQL_DBMS_NAME:
                        case SQLUsefull.SQL_DBMS_VER:
                        case SQLUsefull.SQL_ACCESSIBLE_TABLES:
                        case SQLUsefull.SQL_ACCESSIBLE_PROCEDURES:
                        case SQLUsefull.SQL_PROCEDURES:
                        case SQLUsefull.SQL_DATA_SOURCE_READ_ONLY:
                        case SQLUsefull.SQL_EXPRESSIONS_IN_ORDERBY:
                        case SQLUsefull.SQL_IDENTIFIER_QUOTE_CHAR:
                        case SQLUsefull.SQL_MULT_RESULT_SETS:
                        case SQLUsefull.SQL_MULTIPLE_ACTIVE_TXN:
                        case SQLUsefull.SQL_OUTER_JOINS:
                        case SQLUsefull.SQL_SCHEMA_TERM:
                        case SQLUsefull.SQL_PROCEDURE_TERM:
                        case SQLUsefull.SQL_CATALOG_NAME_SEPARATOR:
                        case SQLUsefull.SQL_CATALOG_TERM:
                        case SQLUsefull.SQL_TABLE_TERM:
                        case SQLUsefull.SQL_USER_NAME:
                        case SQLUsefull.SQL_INTEGRITY:
                        case SQLUsefull.SQL_DRIVER_ODBC_VER:
                        case SQLUsefull.SQL_COLUMN_ALIAS:
                        case SQLUsefull.SQL_KEYWORDS:
                        case SQLUsefull.SQL_ORDER_BY_COLUMNS_IN_SELECT:
                        case SQLUsefull.SQL_SPECIAL_CHARACTERS:
                        case SQLUsefull.SQL_MAX_ROW_SIZE_INCLUDES_LONG:
                        case SQLUsefull.SQL_NEED_LONG_DATA_LEN:
                        case SQLUsefull.SQL_LIKE_ESCAPE_CLAUSE:
                            // Character results are stored as returned, with no numeric value
                            // beside them.
                            sInformationString[CODBCReferences.nInformation[i]] = GetInfoString(i);
                            break;
                        case SQLUsefull.SQL_MAX_INDEX_SIZE:
                        case SQLUsefull.SQL_MAX_ROW_SIZE:
                        case SQLUsefull.SQL_MAX_STATEMENT_LEN:
                        case SQLUsefull.SQL_MAX_CHAR_LITERAL_LEN:
                        case SQLUsefull.SQL_MAX_BINARY_LITERAL_LEN:
                            // A 32-bit limit widened to long and formatted with the current
                            // culture's group separator; for example 8000 becomes 8,000 where the
                            // separator is a comma.
                            lInformationLong[CODBCReferences.nInformation[i]] = GetInfoLong(i);
                            sInformationString[CODBCReferences.nInformation[i]] = lInformationLong[CODBCReferences.nInformation[i]].ToString("#,##0");
                            break;
                        case SQLUsefull.SQL_MAX_DRIVER_CONNECTIONS:
                        case SQLUsefull.SQL_MAX_CONCURRENT_ACTIVITIES:
                        case SQLUsefull.SQL_MAX_COLUMN_NAME_LEN:
                        case SQLUsefull.SQL_MAX_CURSOR_NAME_LEN:
                        case SQLUsefull.SQL_MAX_SCHEMA_NAME_LEN:
                        case SQLUsefull.SQL_MAX_PROCEDURE_NAME_LEN:
                        case SQLUsefull.SQL_MAX_CATALOG_NAME_LEN:
                        case SQLUsefull.SQL_MAX_TABLE_NAME_LEN:
                        case SQLUsefull.SQL_MAX_COLUMNS_IN_GROUP_BY:
                        case SQLUsefull.SQL_MAX_COLUMNS_IN_INDEX:
                        case SQLUsefull.SQL_MAX_COLUMNS_IN_ORDER_BY:
                        case SQLUsefull.SQL_MAX_COLUMNS_IN_SELECT:
                        case SQLUsefull.SQL_MAX_COLUMNS_IN_TABLE:
                        case SQLUsefull.SQL_MAX_TABLES_IN_SELECT:
                        case SQLUsefull.SQL_MAX_USER_NAME_LEN:
                            // A 16-bit limit, formatted the same way; 0 is stored when the call
                            // fails or returns nothing.
                            nInformationShort[CODBCReferences.nInformation[i]] = GetInfoShort(i);
                            sInformationString[CODBCReferences.nInformation[i]] = nInformationShort[CODBCReferences.nInformation[i]].ToString("#,##0");
                            break;
                        case SQLUsefull.SQL_DRIVER_HDBC:
                        case SQLUsefull.SQL_DRIVER_HENV:
                        case SQLUsefull.SQL_DRIVER_HSTMT:
                        case SQLUsefull.SQL_DRIVER_HLIB:
                            // returned overwrited
                            lInformationLong[CODBCReferences.nInformation[i]] = GetInfoLong(i);
                            // Keeps the last eight hex digits: a negative 32-bit value widened to
                            // long formats as sixteen digits, so -16 gives FFFFFFFFFFFFFFF0 and
                            // then FFFFFFF0, while non-negative values already give exactly eight.
                            sInformationString[CODBCReferences.nInformation[i]] = lInformationLong[CODBCReferences.nInformation[i]].ToString("X8").Substring(lInformationLong[CODBCReferences.nInformation[i]].ToString("X8").Length - 8);
                            break;
                        case SQLUsefull.SQL_CONVERT_BIGINT:
                        case SQLUsefull.SQL_CONVERT_BINARY:
                        case SQLUsefull.SQL_CONVERT_BIT:
                        case SQLUsefull.SQL_CONVERT_CHAR:
                        case SQLUsefull.SQL_CONVERT_DATE:
                        case SQLUsefull.SQL_CONVERT_DECIMAL:
                        case SQLUsefull.SQL_CONVERT_DOUBLE:
                        case SQLUsefull.SQL_CONVERT_FLOAT:
                        case SQLUsefull.SQL_CONVERT_INTEGER:
                        case SQLUsefull.SQL_CONVERT_LONGVARCHAR:
                        case SQLUsefull.SQL_CONVERT_NUMERIC:
                        case SQLUsefull.SQL_CONVERT_REAL:
                        case SQLUsefull.SQL_CONVERT_SMALLINT:
                        case SQLUsefull.SQL_CONVERT_TIME:
                        case SQLUsefull.SQL_CONVERT_TIMESTAMP:
                        case SQLUsefull.SQL_CONVERT_TINYINT:
                        case SQLUsefull.SQL_CONVERT_VARBINARY:
                        case SQLUsefull.SQL_CONVERT_VARCHAR:
                        case SQLUsefull.SQL_CONVERT_LONGVARBINARY:
                            // Conversion masks are decoded bit by bit in ascending order, each set
                            // bit adding a type name and a trailing space; for example 257, bits 1
                            // and 256, gives CHAR VARCHAR followed by a space.
                            lInformationLong[CODBCReferences.nInformation[i]] = GetInfoLong(i);
                            lValue = lInformationLong[CODBCReferences.nInformation[i]];
                            sText = "";
                            if (0 != (1 & lValue))
                                sText += "CHAR ";
                            if (0 != (2 & lValue))
                                sText += "NUMERIC ";
                            if (0 != (4 & lValue))
                                sText += "DECIMAL ";
                            if (0 != (8 & lValue))
                                sText += "INTEGER ";
                            if (0 != (16 & lValue))
                                sText += "SMALLINT ";
                            if (0 != (32 & lValue))
                                sText += "FLOAT ";
                            if (0 != (64 & lValue))
                                sText += "REAL ";
                            if (0 != (128 & lValue))
                                sText += "DOUBLE ";
                            if (0 != (256 & lValue))
                                sText += "VARCHAR ";
                            if (0 != (512 & lValue))
                                sText += "LONGVARCHAR ";
                            if (0 != (1024 & lValue))
                                sText += "BINARY ";
                            if (0 != (2048 & lValue))
                                sText += "VARBINARY ";
                            if (0 != (4096 & lValue))
                                sText += "BIT ";
                            if (0 != (8192 & lValue))
                                sText += "TINYINT ";
                            if (0 != (16384 & lValue))
                                sText += "BIGINT ";
                            if (0 != (32768 & lValue))
                                sText += "DATE ";
                            if (0 != (65536 & lValue))
                                sText += "TIME ";
                            if (0 != (131072 & lValue))
                                sText += "TIMESTAMP ";
                            if (0 != (262144 & lValue))
                                sText += "LONGVARBINARY ";
                            // A mask of 0 stores an empty string.
                            sInformationString[CODBCReferences.nInformation[i]] = sText;
                            break;
                        case SQLUsefull.SQL_FETCH_DIRECTION:
                        case SQLUsefull.SQL_DEFAULT_TXN_ISOLATION:
                        case SQLUsefull.SQL_SCROLL_CONCURRENCY:
                        case SQLUsefull.SQL_SCROLL_OPTIONS:
                        case SQLUsefull.SQL_TXN_CAPABLE:
                        case SQLUsefull.SQL_CONVERT_FUNCTIONS:
                        case SQLUsefull.SQL_NUMERIC_FUNCTIONS:
                        case SQLUsefull.SQL_STRING_FUNCTIONS:
                        case SQLUsefull.SQL_SYSTEM_FUNCTIONS:
                        case SQLUsefull.SQL_TIMEDATE_FUNCTIONS:
                        case SQLUsefull.SQL_TXN_ISOLATION_OPTION:
                        case SQLUsefull.SQL_LOCK_TYPES:
                        case SQLUsefull.SQL_POS_OPERATIONS:
                        case SQLUsefull.SQL_POSITIONED_STATEMENTS:
                        case SQLUsefull.SQL_GETDATA_EXTENSIONS:
                        case SQLUsefull.SQL_BOOKMARK_PERSISTENCE:
                        case SQLUsefull.SQL_STATIC_SENSITIVITY:
                        case SQLUsefull.SQL_ALTER_TABLE:
                        case SQLUsefull.SQL_SCHEMA_USAGE:
                        case SQLUsefull.SQL_CATALOG_USAGE:
                        case SQLUsefull.SQL_QUOTED_IDENTIFIER_CASE:
                        case SQLUsefull.SQL_SUBQUERIES:
                        case SQLUsefull.SQL_UNION:
                        case SQLUsefull.SQL_TIMEDATE_ADD_INTERVALS:
                        case SQLUsefull.SQL_TIMEDATE_DIFF_INTERVALS:
                            // These types are also read as 32-bit masks or values; the inner
                            // switch then picks the wording for the specific code.
                            lInformationLong[CODBCReferences.nInformation[i]] = GetInfoLong(i);
                            lValue = lInformationLong[CODBCReferences.nInformation[i]];
                            sText = "";
                            switch (i)
                            {
                                // One word per set bit, lowest bit first, so 3 gives Next First
                                // followed by a space.
                                case SQLUsefull.SQL_FETCH_DIRECTION:
                                    if (0 != (1 & lValue))
                                        sText += "Next ";
                                    if (0 != (2 & lValue))
                                        sText += "First ";
                                    if (0 != (4 & lValue))
                                        sText += "Last ";
                                    if (0 != (8 & lValue))
                                        sText += "Prior ";
                                    if (0 != (16 & lValue))
                                        sText += "Absolute ";
                                    if (0 != (32 & lValue))
                                        sText += "Relative ";
                                    if (0 != (64 & lValue))
                                        sText += "Resume ";
                                    if (0 != (128 & lValue))
                                        sText += "Bookmark ";
                                    break;
                                case SQLUsefull.SQL_DEFAULT_TXN_ISOLATION:
                                // Default isolation and the supported isolation options share the
                                // same bit meanings and texts.
                                case SQLUsefull.SQL_TXN_ISOLATION_OPTION:
                                    if (0 != (1 & lValue))
                                        sText += "READ_UNCOMMITTED: Dirty Reads, Nonrepeatable Reads & Phatoms are possible ";
                                    if (0 != (2 & lValue))
                                        sText += "READ_COMMITTED: Dirty Reads are not possible, Nonrepeatable Reads & Phatoms are possible ";
                                    if (0 != (4 & lValue))
                                        sText += "REPEATABLE_READ: Dirty Reads & Nonrepeatable Reads are not possible, Phatoms are possible ";
                                    if (0 != (8 & lValue))
                                        sText += "SERIALIZABLE: Dirty Reads, Nonrepeatable Reads & Phatoms are not possible ";
                                    if (0 != (16 & lValue))
                                        sText += "VERSIONING: Dirty Reads, Nonrepeatable Reads & Phatoms are not possible ";
                                    break;
                                // Bits above the ones tested here add nothing, so a mask with only
                                // higher bits stores an empty string.
                                case SQLUsefull.SQL_ALTER_TABLE:
                                    if (0 != (1 & lValue))
                                        sText += "Add Column ";
                                    if (0 != (2 & lValue))
                                        sText += "Drop Column ";
                                    break;
                                case SQLUsefull.SQL_BOOKMARK_PERSISTENCE:
                                    if (0 != (1 & lValue))
                                        sText += "Close ";
                                    if (0 != (2 & lValue))
                                        sText += "Delete ";
                                    if (0 != (4 & lValue))
                                        sText += "Drop ";
                                    if (0 != (8 & lValue))
                                        sText += "Transaction ";
                                    if (0 != (16 & lValue))
                                        sText += "Update ";
                                    if (0 != (32 & lValue))
                                        sText += "Other hstmt ";
                                    if (0 != (64 & lValue))
                                        sText += "Scroll ";
                                    break;
                                case SQLUsefull.SQL_CONVERT_FUNCTIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Convert ";
                                    break;
                                case SQLUsefull.SQL_GETDATA_EXTENSIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Any Column ";
                                    if (0 != (2 & lValue))
                                        sText += "Any Order ";
                                    if (0 != (4 & lValue))
                                        sText += "Block ";
                                    if (0 != (8 & lValue))
                                        sText += "Bound ";
                                    break;
                                case SQLUsefull.SQL_LOCK_TYPES:
                                    if (0 != (1 & lValue))
                                        sText += "No Change ";
                                    if (0 != (2 & lValue))
                                        sText += "Exclusive ";
                                    if (0 != (4 & lValue))
                                        sText += "Unlock ";
                                    break;
                                case SQLUsefull.SQL_NUMERIC_FUNCTIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Abs ";
                                    if (0 != (2 & lValue))
                                        sText += "ACos ";
                                    if (0 != (4 & lValue))
                                        sText += "ASin ";
                                    if (0 != (8 & lValue))
                                        sText += "ATan ";
                                    if (0 != (16 & lValue))
                                        sText += "ATan2 ";
                                    if (0 != (32 & lValue))
                                        sText += "Ceiling ";
                                    if (0 != (64 & lValue))
                                        sText += "Cos ";
                                    if (0 != (128 & lValue))
                                        sText += "COT ";
                                    if (0 != (256 & lValue))
                                        sText += "Exp ";
                                    if (0 != (512 & lValue))
                                        sText += "Floor ";
                                    if (0 != (1024 & lValue))
                                        sText += "Log ";
                                    if (0 != (2048 & lValue))
                                        sText += "Mod ";
                                    if (0 != (4096 & lValue))
                                        sText += "Sign ";
                                    if (0 != (8192 & lValue))
                                        sText += "Sin ";
                                    if (0 != (16384 & lValue))
                                        sText += "Sqrt ";
                                    if (0 != (32768 & lValue))
                                        sText += "Tan ";
                                    if (0 != (65536 & lValue))
                                        sText += "Pi ";
                                    if (0 != (131072 & lValue))
                                        sText += "Rand ";
                                    if (0 != (262144 & lValue))
                                        sText += "Degrees ";
                                    if (0 != (524288 & lValue))
                                        sText += "Log10 ";
                                    if (0 != (1048576 & lValue))
                                        sText += "Power ";
                                    if (0 != (2097152 & lValue))
                                        sText += "Radians ";
                                    if (0 != (4194304 & lValue))
                                        sText += "Round ";
                                    if (0 != (8388608 & lValue))
                                        sText += "Truncate ";
                                    break;
                                case SQLUsefull.SQL_SCHEMA_USAGE:
                                    if (0 != (1 & lValue))
                                        sText += "All DML ";
                                    if (0 != (2 & lValue))
                                        sText += "Procedure Invocation ";
                                    if (0 != (4 & lValue))
                                        sText += "Table Definitions  ";
                                    if (0 != (8 & lValue))
                                        sText += "Index Definitions ";
                                    if (0 != (16 & lValue))
                                        sText += "Privilege Definition ";
                                    break;
                                case SQLUsefull.SQL_POSITIONED_STATEMENTS:
                                    if (0 != (1 & lValue))
                                        sText += "Delete ";
                                    if (0 != (2 & lValue))
                                        sText += "Update ";
                                    if (0 != (4 & lValue))
                                        sText += "switch for Update ";
                                    break;
                                case SQLUsefull.SQL_POS_OPERATIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Position ";
                                    if (0 != (2 & lValue))
                                        sText += "Refresh ";
                                    if (0 != (4 & lValue))
                                        sText += "Update ";
                                    if (0 != (8 & lValue))
                                        sText += "Delete ";
                                    if (0 != (16 & lValue))
                                        sText += "Add ";
                                    break;
                                case SQLUsefull.SQL_CATALOG_USAGE:
                                    if (0 != (1 & lValue))
                                        sText += "Start ";
                                    if (0 != (2 & lValue))
                                        sText += "End ";
                                    break;
                                case SQLUsefull.SQL_QUOTED_IDENTIFIER_CASE:
                                    // Values 1 to 3 are compared exactly while 4 is tested as a
                                    // bit, so 4 and 7 both add the mixed-case text and 0 adds
                                    // nothing.
                                    if (1 == lValue)
                                        sText += "Case insensitive, Stored upper ";
                                    if (2 == lValue)
                                        sText += "Case insensitive, Stored lower ";
                                    if (3 == lValue)
                                        sText += "Case sensitive, Stored mixed ";
                                    if (0 != (4 & lValue))
                                        sText += "Case insensitive, Stored mixed ";
                                    break;
                                // Each supported concurrency option adds its own sentence, so
                                // several bits give several sentences in one string.
                                case SQLUsefull.SQL_SCROLL_CONCURRENCY:
                                    if (0 != (1 & lValue))
                                        sText += "Read only, No updates ";
                                    if (0 != (2 & lValue))
                                        sText += "Lowest level of locking, updates allowed ";
                                    if (0 != (4 & lValue))
                                        sText += "Optimistic concurrency control, comparing row versions ";
                                    if (0 != (8 & lValue))
                                        sText += "Optimistic concurrency control, comparing values ";
                                    break;
                                case SQLUsefull.SQL_SCROLL_OPTIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Cursor only scrolls forward ";
                                    if (0 != (2 & lValue))
                                        sText += "Saves & uses keys for every row ";
                                    if (0 != (4 & lValue))
                                        sText += "Keeps & uses keys for every row ";
                                    if (0 != (8 & lValue))
                                        sText += "Keyset-driven inside the keyset & dynamic outside ";
                                    break;
                                case SQLUsefull.SQL_STATIC_SENSITIVITY:
                                    if (0 != (1 & lValue))
                                        sText += "Added rows are visible to the cursor ";
                                    if (0 != (2 & lValue))
                                        sText += "Deleted rows are no longer visible to the cursor ";
                                    if (0 != (4 & lValue))
                                        sText += "Updated rows are visible to the cursor ";
                                    break;
                                case SQLUsefull.SQL_STRING_FUNCTIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Concat ";
                                    if (0 != (2 & lValue))
                                        sText += "Insert ";
                                    if (0 != (4 & lValue))
                                        sText += "Left ";
                                    if (0 != (8 & lValue))
                                        sText += "Ltrim ";
                                    if (0 != (16 & lValue))
                                        sText += "Length ";
                                    if (0 != (32 & lValue))
                                        sText += "Locate ";
                                    if (0 != (64 & lValue))
                                        sText += "Lcase ";
                                    if (0 != (128 & lValue))
                                        sText += "Repeat ";
                                    if (0 != (256 & lValue))
                                        sText += "Replace ";
                                    if (0 != (512 & lValue))
                                        sText += "Right ";
                                    if (0 != (1024 & lValue))
                                        sText += "Rtrim ";
                                    if (0 != (2048 & lValue))
                                        sText += "Substring ";
                                    if (0 != (4096 & lValue))
                                        sText += "Ucase ";
                                    if (0 != (8192 & lValue))
                                        sText += "Ascii ";
                                    if (0 != (16384 & lValue))
                                        sText += "Char ";
                                    if (0 != (32768 & lValue))
                                        sText += "Difference ";
                                    if (0 != (65536 & lValue))
                                        sText += "Locate_2 ";
                                    if (0 != (131072 & lValue))
                                        sText += "Soundex ";
                                    if (0 != (262144 & lValue))
                                        sText += "Space ";
                                    break;
                                case SQLUsefull.SQL_SUBQUERIES:
                                    if (0 != (1 & lValue))
                                        sText += "Comparison ";
                                    if (0 != (2 & lValue))
                                        sText += "Exists ";
                                    if (0 != (4 & lValue))
                                        sText += "In ";
                                    if (0 != (8 & lValue))
                                        sText += "Quantified ";
                                    if (0 != (16 & lValue))
                                        sText += "Correlated ";
                                    break;
                                case SQLUsefull.SQL_SYSTEM_FUNCTIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Username ";
                                    if (0 != (2 & lValue))
                                        sText += "DBName ";
                                    if (0 != (4 & lValue))
                                        sText += "IfNull ";
                                    break;
                                case SQLUsefull.SQL_TIMEDATE_ADD_INTERVALS:
                                // Add and diff intervals share one bit layout, from fractional
                                // seconds at bit 1 to years at 256.
                                case SQLUsefull.SQL_TIMEDATE_DIFF_INTERVALS:
                                    if (0 != (1 & lValue))
                                        sText += "Frac Second ";
                                    if (0 != (2 & lValue))
                                        sText += "Second ";
                                    if (0 != (4 & lValue))
                                        sText += "Minute ";
                                    if (0 != (8 & lValue))
                                        sText += "Hour ";
                                    if (0 != (16 & lValue))
                                        sText += "Day ";
                                    if (0 != (32 & lValue))
                                        sText += "Week ";
                                    if (0 != (64 & lValue))
                                        sText += "Month ";
                                    if (0 != (128 & lValue))
                                        sText += "Quarter ";
                                    if (0 != (256 & lValue))
                                        sText += "Year ";
                                    break;
                                case SQLUsefull.SQL_TIMEDATE_FUNCTIONS:
                                    if (0 != (1 & lValue))
                                        sText += "Now ";
                                    if (0 != (2 & lValue))
                                        sText += "Curdate ";
                                    if (0 != (4 & lValue))
                                        sText += "Dayofmonth ";
                                    if (0 != (8 & lValue))
                                        sText += "Dayofweek ";
                                    if (0 != (16 & lValue))
                                        sText += "Dayofyear ";
                                    if (0 != (32 & lValue))
                                        sText += "Month ";
                                    if (0 != (64 & lValue))
                                        sText += "Quarter ";
                                    if (0 != (128 & lValue))
                                        sText += "Week ";
                                    if (0 != (256 & lValue))
                                        sText += "Year ";
                                    if (0 != (512 & lValue))
                                        sText += "Curtime ";
                                    if (0 != (1024 & lValue))
                                        sText += "Hour ";
                                    if (0 != (2048 & lValue))
                                        sText += "Minute ";
                                    if (0 != (4096 & lValue))
                                        sText += "Second ";
                                    if (0 != (8192 & lValue))
                                        sText += "Timestampadd ";
                                    if (0 != (16384 & lValue))
                                        sText += "Timestampdiff ";
                                    if (0 != (32768 & lValue))
                                        sText += "Dayname ";
                                    if (0 != (65536 & lValue))
                                        sText += "Monthname ";
                                    break;
                                // Values 0 to 3 are matched exactly and 4 is tested as a bit; here
                                // 0 has its own text, unlike the masks above, which leave it
                                // empty.
                                case SQLUsefull.SQL_TXN_CAPABLE:
                                    if (0 == lValue)
                                        sText += "Transactions not supported ";
                                    if (1 == lValue)
                                        sText += "Transactions only DML (switch, Insert, Update, Delete) ";
                                    if (2 == lValue)
                                        sText += "Transactions with DDL & DML ";
                                    if (3 == lValue)
                                        sText += "Transactions only DML - DDL forces commit ";
                                    if (0 != (4 & lValue))
                                        sText += "Transactions only DML - DDL ignored ";
                                    break;
                                // 3 gives both texts, which read together as union supported with
                                // the ALL keyword.
                                case SQLUsefull.SQL_UNION:
                                    if (0 != (1 & lValue))
                                        sText += "Union supported ";
                                    if (0 != (2 & lValue))
                                        sText += "with ALL keyword ";
                                    break;
                                // Every outer case has its own inner case, so sText stays empty
                                // only when no test matched.
                                default:
                                    break;
                            }
                            // The text is stored even when empty, replacing anything from an
                            // earlier Information call.
                            sInformationString[CODBCReferences.nInformation[i]] = sText;
                            break;
                        case SQLUsefull.SQL_ODBC_API_CONFORMANCE:
                        case SQLUsefull.SQL_ODBC_SAG_CLI_CONFORMANCE:
                        case SQLUsefull.SQL_ODBC_SQL_CONFORMANCE:
                        case SQLUsefull.SQL_CONCAT_NULL_BEHAVIOR:
                        case SQLUsefull.SQL_CURSOR_COMMIT_BEHAVIOR:
                        case SQLUsefull.SQL_CURSOR_ROLLBACK_BEHAVIOR:
                        case SQLUsefull.SQL_IDENTIFIER_CASE:
                        case SQLUsefull.SQL_CORRELATION_NAME:
                        case SQLUsefull.SQL_NON_NULLABLE_COLUMNS:
                        case SQLUsefull.SQL_FILE_USAGE:
                        case SQLUsefull.SQL_NULL_COLLATION:
                        case SQLUsefull.SQL_GROUP_BY:
                        case SQLUsefull.SQL_CATALOG_LOCATION:
                            // These types come back as 16-bit values through GetInfoShort and are
                            // decoded by the inner switch below.
                            nInformationShort[CODBCReferences.nInformation[i]] = GetInfoShort(i);
                            nValue = nInformationShort[CODBCReferences.nInformation[i]];
                            sText = "";
                            switch (i)
                            {
                                // Several of these mix an exact test for 0 with bit tests, so 0
                                // gets its own text and 3 adds both bit texts.
                                case SQLUsefull.SQL_FILE_USAGE:
                                    if (0 == nValue)
                                        sText += "The driver is not a single tier driver ";
                                    if (0 != (1 & nValue))
                                        sText += "Treated as table ";
                                    if (0 != (2 & nValue))
                                        sText += "Treated as qualifier ";
                                    break;
                                case SQLUsefull.SQL_GROUP_BY:
                                    // Only exact values are tested here, so anything above 3 adds
                                    // no text.
                                    if (0 == nValue)
                                        sText += "Group By clauses not supported ";
                                    if (1 == nValue)
                                        sText += "Must contain all & only non-aggregated columns in switch ";
                                    if (2 == nValue)
                                        sText += "Must contain all non-aggregated columns in switch & may contain others ";
                                    if (3 == nValue)
                                        sText += "Can contain any columns ";
                                    break;
                                case SQLUsefull.SQL_NULL_COLLATION:
                                    // 0 means sorted high here; a value with several bits set adds
                                    // one text per bit.
                                    if (0 == nValue)
                                        sText += "Nulls sorted high ";
                                    if (0 != (1 & nValue))
                                        sText += "Nulls sorted low ";
                                    if (0 != (2 & nValue))
                                        sText += "Nulls always at start ";
                                    if (0 != (4 & nValue))
                                        sText += "Nulls always at end ";
                                    break;
                                case SQLUsefull.SQL_CATALOG_LOCATION:
                                    if (0 != (1 & nValue))
                                        sText += "Qualifier at start ";
                                    if (0 != (2 & nValue))
                                        sText += "Qualifier at end ";
                                    break;
                                case SQLUsefull.SQL_CONCAT_NULL_BEHAVIOR:
                                    if (0 == nValue)
                                        sText += "NULL ";
                                    if (0 != (1 & nValue))
                                        sText += "Concatenation of non-NULL value of column or columns ";
                                    break;
                                case SQLUsefull.SQL_CORRELATION_NAME:
                                    if (0 == nValue)
                                        sText += "Correlation names are not supported ";
                                    if (0 != (1 & nValue))
                                        sText += "Correlation names are supported but must differ from tables ";
                                    if (0 != (2 & nValue))
                                        sText += "Correlation names are supported ";
                                    break;
                                case SQLUsefull.SQL_CURSOR_COMMIT_BEHAVIOR:
                                case SQLUsefull.SQL_CURSOR_ROLLBACK_BEHAVIOR:
                                    // Commit and rollback behaviour share the same values and
                                    // texts.
                                    if (0 == nValue)
                                        sText += "Close cursors & delete prepared statements ";
                                    if (0 != (1 & nValue))
                                        sText += "Close cursors ";
                                    if (0 != (2 & nValue))
                                        sText += "Cursors preserved ";
                                    break;
                                case SQLUsefull.SQL_IDENTIFIER_CASE:
                                    // Same decoding as the quoted identifier case above, applied
                                    // to a 16-bit value.
                                    if (1 == nValue)
                                        sText += "Case insensitive, Stored upper ";
                                    if (2 == nValue)
                                        sText += "Case insensitive, Stored lower ";
                                    if (3 == nValue)
                                        sText += "Case sensitive, Stored mixed ";
                                    if (0 != (4 & nValue))
                                        sText += "Case insensitive, Stored mixed ";
                                    break;
                                case SQLUsefull.SQL_NON_NULLABLE_COLUMNS:
                                    if (0 == nValue)
                                        sText += "All columns must be nullable ";
                                    if (0 != (1 & nValue))
                                        sText += "Columns may be non-nullable ";
                                    break;
                                // 0 maps to None, and bits 1 and 2 add the level texts, so 3 lists
                                // both levels.
                                case SQLUsefull.SQL_ODBC_API_CONFORMANCE:
                                    if (0 == nValue)
                                        sText += "None ";
                                    if (0 != (1 & nValue))
                                        sText += "Level 1 ";
                                    if (0 != (2 & nValue))
                                        sText += "Level 2 ";
                                    break;
                                case SQLUsefull.SQL_ODBC_SAG_CLI_CONFORMANCE:
                                    if (0 == nValue)
                                        sText += "Not SAG-compliant ";
                                    if (0 != (1 & nValue))
                                        sText += "SAG-compliant ";
                                    break;
                                case SQLUsefull.SQL_ODBC_SQL_CONFORMANCE:
                                    if (0 == nValue)
                                        sText += "Minimum grammar supported ";
                                    if (0 != (1 & nValue))
                                        sText += "Core grammar supported ";
                                    if (0 != (2 & nValue))
                                        sText += "Extended grammar supported ";
                                    break;
                                default:
                                    break;
                            }
                            // As in the long branch, an empty text still replaces the slot's
                            // previous value.
                            sInformationString[CODBCReferences.nInformation[i]] = sText;
                            break;
                    }
            }
        }

        //***************************************************************
        public string InformationName(long nIndex)
        {
            // Takes a slot index, the value nInformation maps a code to, not the information type
            // code itself.
            return CODBCReferences.sInformation[nIndex];
        }

        //***************************************************************
        public string InformationString(int nIndex)
        {
            // Slot-indexed like InformationName; null until Information has filled that slot.
            return sInformationString[nIndex];
        }

        //***************************************************************
        public int InformationUsed()
        {
            // Number of information type codes Information walks, 1 through this value; slot
            // numbers may run higher, up to 1000.
            return connINFORMATION_USED;
        }
    }
}
