using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ODBC;
using Win32APISQL = Wintellect.Interop.Win32API.SQL.Win32APISQL;
using Xunit;

// Runs clsODBC against unixODBC, the PostgreSQL ODBC driver and the server that tests/run.sh
// starts; the DSNs pgunicode, pgansi and pgsettings are those of the odbc.ini it writes.
public class clsODBCTests
{
    /// <summary>
    /// Each of these is null when its variable is unset, and the null is passed on to Connect and
    /// DriverConnect.
    /// </summary>
    static readonly string User = Environment.GetEnvironmentVariable("ODBC_TEST_USER");
    static readonly string Password = Environment.GetEnvironmentVariable("ODBC_TEST_PASSWORD");
    static readonly string Database = Environment.GetEnvironmentVariable("ODBC_TEST_DATABASE");
    static readonly clsODBCReferences References = clsODBCReferences.Instance;

    // The declarations keep Windows' library names; here they load unixODBC and the user32 stand-in.
    [ModuleInitializer]
    internal static void MapLibraries()
    {
        // The module initializer runs once, before any test touches clsODBC, so the resolver is
        // set before the first P/Invoke. Returning IntPtr.Zero leaves every other name to the
        // runtime's default probing.
        NativeLibrary.SetDllImportResolver(typeof(clsODBC).Assembly, (name, assembly, path) =>
            name == "odbc32.dll" ? NativeLibrary.Load("libodbc.so.2")
            : name == "user32.dll" ? NativeLibrary.Load(Environment.GetEnvironmentVariable("ODBC_TEST_USER32"))
            : IntPtr.Zero);
    }

    // The environment and connection handles that both windows allocate before connecting.
    static clsODBC Allocated()
    {
        // ODBC allocates a connection handle from an environment handle, so AllocEnv must come
        // before AllocConnect.
        clsODBC CODBC = new clsODBC(References);
        CODBC.AllocEnv();
        CODBC.AllocConnect();
        return CODBC;
    }

    // As btnOpenConnection_Click of the data source window opens a DSN.
    static clsODBC OpenDSN(string sDSN)
    {
        clsODBC CODBC = Allocated();
        // A statement handle needs a connected hdbc, so AllocStmt runs only after Connect
        // succeeds.
        Assert.True(CODBC.Connect(sDSN, User, Password));
        CODBC.AllocStmt();
        return CODBC;
    }

    static string Shown(Action action)
    {
        // The finally block restores the real stream even if the action throws, so later tests
        // write to the console again. An empty result means no box would have been shown.
        TextWriter error = Console.Error;
        StringWriter shown = new StringWriter();
        Console.SetError(shown);
        try { action(); }
        finally { Console.SetError(error); }
        return shown.ToString();
    }

    static string Information(clsODBC CODBC, int nInformationType)
    {
        // Maps a SQLUsefull index through nInformation to the row number that InformationString
        // takes.
        return CODBC.InformationString((int)References.nInformation[nInformationType]);
    }

    [Fact]
    public void DataSourcesListEachDSNWithItsDriver()
    {
        clsODBC CODBC = new clsODBC(References);
        int nDataSources = CODBC.DataSources();
        // Indices 0 to n-1 feed DSN for the keys and Description for the values. A DSN listed
        // twice would make ToDictionary throw.
        var sources = Enumerable.Range(0, nDataSources).ToDictionary(CODBC.DSN, CODBC.Description);
        Assert.Equal("PostgreSQL Unicode", sources["pgunicode"]);
        Assert.Equal("PostgreSQL ANSI", sources["pgansi"]);
        // After Delete, the next enumeration lists the same sources from index 0 again.
        CODBC.Delete();
        Assert.Equal(sources, Enumerable.Range(0, CODBC.DataSources()).ToDictionary(CODBC.DSN, CODBC.Description));
    }

    [Fact]
    public void DriversListTheDriverWithItsAttributes()
    {
        clsODBC CODBC = new clsODBC(References);
        int nDrivers = CODBC.Drivers();
        // Single fails if the driver is listed no times or more than once.
        int i = Enumerable.Range(0, nDrivers).Single(n => CODBC.Driver(n) == "PostgreSQL Unicode");
        Assert.StartsWith("Description=PostgreSQL ODBC driver (Unicode version); Driver=psqlodbcw.so; ", CODBC.Attributes(i));
        // The int and uint overloads of Attributes must give the same string.
        Assert.Equal(CODBC.Attributes(i), CODBC.Attributes((uint)i));
    }

    [Fact]
    public void ConnectOpensADSN()
    {
        clsODBC CODBC = OpenDSN("pgansi");
        Assert.Equal("pgansi", CODBC.ConnectDSN());
        CODBC.Delete();
    }

    [Fact]
    public void ConnectAcceptsAConnectionThatOpensWithInfo()
    {
        clsODBC CODBC = null;
        // The server rejects the DSN's ConnSettings, so SQLConnect answers SQL_SUCCESS_WITH_INFO.
        string shown = Shown(() => CODBC = OpenDSN("pgsettings"));
        // SQL_SUCCESS_WITH_INFO counts as success and puts up no box.
        Assert.Equal("", shown);
        Assert.Equal("pgsettings", CODBC.ConnectDSN());
        CODBC.Delete();
    }

    [Fact]
    public void DriverConnectOpensADriverServerAndDatabase()
    {
        clsODBC CODBC = Allocated();
        Assert.True(CODBC.DriverConnect("PostgreSQL Unicode", "localhost", Database, User, Password));
        Assert.Contains("DATABASE=" + Database, CODBC.ConnectStringOut());
        CODBC.Delete();
    }

    [Fact]
    public void AWrongPasswordShowsTheDriversError()
    {
        clsODBC CODBC = Allocated();
        bool bConnect = true;
        string shown = Shown(() => bConnect = CODBC.Connect("pgunicode", User, "wrong"));
        Assert.False(bConnect);
        // FFFFFFFF is -1, ODBC's SQL_ERROR, as 32-bit hex. 08001 is the SQLSTATE for a connection
        // that could not be established.
        Assert.Contains("SQLConnect: Error[FFFFFFFF]", shown);
        Assert.Contains("password authentication failed", shown);
        Assert.Contains("sSQLState[08001]", shown);
        CODBC.Delete();
    }

    [Fact]
    public void AMessageLongerThanTheBufferStillShows()
    {
        clsODBC CODBC = Allocated();
        string label = new string('a', 60);
        // Each label stays under DNS's 63-character limit. The name is 60*3 + 2 + 8 = 190
        // characters, is valid and cannot resolve, so the error text is long.
        string sServer = label + "." + label + "." + label + ".example";
        bool bConnect = true;
        string shown = Shown(() => bConnect = CODBC.DriverConnect("PostgreSQL Unicode", sServer, Database, User, Password));
        Assert.False(bConnect);
        Assert.Contains("could not translate host name", shown);
        Assert.Contains("sSQLState[08001]", shown);
        CODBC.Delete();
    }

    [Fact]
    public void FunctionsTellWhatTheDriverHas()
    {
        clsODBC CODBC = OpenDSN("pgunicode");
        CODBC.Functions();
        Assert.True(CODBC.Function((int)ODBCconst.SQL_API_SQLCONNECT));
        Assert.True(CODBC.Function((int)ODBCconst.SQL_API_SQLGETINFO));
        // The array form takes every function's flag at once.
        ushort[] pfExists = new ushort[100];
        // hdbc is private, so it is read by reflection to call the raw API.
        nint hdbc = (nint)typeof(clsODBC).GetField("hdbc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(CODBC);
        // With SQL_API_ALL_FUNCTIONS, ODBC fills a 100-element array indexed by function id, with
        // 1 for each function that is present.
        Win32APISQL.SQLGetFunctions(hdbc, (short)ODBCconst.SQL_API_ALL_FUNCTIONS, pfExists);
        Assert.Equal(1, pfExists[(int)ODBCconst.SQL_API_SQLCONNECT]);
        CODBC.Delete();
    }

    [Fact]
    public void InformationIsDecodedIntoWords()
    {
        clsODBC CODBC = OpenDSN("pgunicode");
        // Runs the whole information walk and expects no error box during it.
        string shown = Shown(CODBC.Information);
        Assert.Equal("PostgreSQL", Information(CODBC, SQLUsefull.SQL_DBMS_NAME));
        Assert.Equal("pgunicode", Information(CODBC, SQLUsefull.SQL_DATA_SOURCE_NAME));
        Assert.Contains("Concat ", Information(CODBC, SQLUsefull.SQL_STRING_FUNCTIONS));
        Assert.StartsWith("Abs ", Information(CODBC, SQLUsefull.SQL_NUMERIC_FUNCTIONS));
        // The statement-handle value is rendered as eight uppercase hex digits.
        Assert.Matches("^[0-9A-F]{8}$", Information(CODBC, SQLUsefull.SQL_DRIVER_HSTMT));
        Assert.Equal("", shown);
        // Enumerated values, not bitmasks: each gives its one label.
        Assert.Equal("Case insensitive, Stored lower ", Information(CODBC, SQLUsefull.SQL_IDENTIFIER_CASE));
        Assert.Equal("Case sensitive, Stored mixed ", Information(CODBC, SQLUsefull.SQL_QUOTED_IDENTIFIER_CASE));
        Assert.Equal("Transactions with DDL & DML ", Information(CODBC, SQLUsefull.SQL_TXN_CAPABLE));
        CODBC.Delete();
    }

    [Fact]
    public void FunctionRowsLineUpWithTheGetInformationWalk()
    {
        clsODBC CODBC = new clsODBC(References);
        // rows takes the named rows in row order. walk keeps only the indices that FunctionExists
        // marks and maps each through nFunctions. The two match only if both give the same 56
        // names in the same order.
        var rows = Enumerable.Range(1, CODBC.FunctionsUsed()).Select(CODBC.FunctionName).Where(s => null != s);
        var walk = Enumerable.Range(1, CODBC.FunctionsUsed()).Where(CODBC.FunctionExists)
            .Select(n => CODBC.FunctionName((int)References.nFunctions[n]));
        Assert.Equal(56, rows.Count());
        Assert.Equal(rows, walk);
    }

    [Fact]
    public void EveryInformationNameHasARowWithNoGap()
    {
        clsODBC CODBC = new clsODBC(References);
        Assert.All(Enumerable.Range(1, CODBC.InformationUsed()), i => Assert.NotNull(CODBC.InformationName(i)));
        // Indices 0 through InformationUsed are read, so nInformation needs at least
        // InformationUsed + 1 entries.
        var rows = Enumerable.Range(0, CODBC.InformationUsed() + 1).Select(n => (int)References.nInformation[n]).Where(p => 0 != p);
        // Sorted, the nonzero entries must be exactly 1 to InformationUsed, so no row is repeated
        // or skipped.
        Assert.Equal(Enumerable.Range(1, CODBC.InformationUsed()), rows.OrderBy(p => p));
    }
}
