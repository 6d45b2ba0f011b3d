/*
 * Declares P/Invoke entry points into odbc32.dll for the ODBC handle lifecycle and for reading
 * driver metadata, plus GetActiveWindow from user32.dll. Handles are plain nint values:
 * SQLAllocEnv yields the environment, SQLAllocConnect takes it to yield a connection, and
 * SQLAllocStmt takes that to yield a statement. SQLFreeStmt, SQLDisconnect, SQLFreeConnect and
 * SQLFreeEnv release them in reverse order, which the caller must track. Each StringBuilder or
 * byte[] buffer needs a capacity covering the maximum length passed beside it. Every odbc32 import
 * sets SetLastError.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Wintellect.Interop.Win32API.SQL {
//
//==============================================================================
//
sealed internal class Win32APISQL {
//
[DllImport("odbc32.dll", EntryPoint = "SQLAllocConnect",
 SetLastError = true)]
public static extern SQLReturnCodes SQLAllocConnect(
                                        /* henv */      nint henv,
                                        /* phdbc */     out nint phdbc);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLAllocEnv",
 SetLastError = true)]
public static extern SQLReturnCodes SQLAllocEnv(
                                        /* phenv */     out nint EnvironmentHandle);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLAllocStmt",
 SetLastError = true)]
public static extern SQLReturnCodes SQLAllocStmt(
                                        /* hdbc */      nint hdbc,
                                        /* hstmt */     out nint hstmt);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLConnect",
 SetLastError = true)]
public static extern SQLReturnCodes SQLConnect(
                                        /* hdbc */      nint hdbc,
                                        [MarshalAs(UnmanagedType.LPStr)]
                                        /* DSN */       string sDSN,
                                        /* cbDSN */     SQLUsefull DSNtype,
                                        [MarshalAs(UnmanagedType.LPStr)]
                                        /* UID */       string sUserid,
                                        /* cbUID */     SQLUsefull UseridType,
                                        [MarshalAs(UnmanagedType.LPStr)]
                                        /* authStr */   string sPassword,
                                        /* cbAuthStr */ SQLUsefull PasswordType);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLDataSources",
 SetLastError = true)]
public static extern SQLReturnCodes SQLDataSources(
                                        /* henv */ nint henv,
                                        /* fDirection */ short fDirection,
                                        /* szDSN */ StringBuilder szDSN,
                                        /* cbDSNMax */ short cbDSNMax,
                                        out /* *cbDSN */ short cbDSN,
                                        /* szDescription */ StringBuilder szDescription,
                                        /* cbDescriptionMax */ short cbDescriptionMax,
                                        out /* *cbDescription */ short cbDescription);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLDriverConnect",
 SetLastError = true)]
public static extern SQLReturnCodes SQLDriverConnect(
                                        /* hdbc */ nint hdbc,
                                        /* hWnd */ nint hwnd,
                                        /* szCSIn */ string szCSIn,
                                        /* cbCSIn */ short cbcsin,
                                        /* szCSOut */ StringBuilder szcsout,
                                        /* cbCSOutMax */ short cbcsmax,
                                        out /* *cbCSOut */ short cbcsout,
                                        /* fDrvrCompletion */ short fDrvrcomp);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLDrivers",
 SetLastError = true)]
public static extern SQLReturnCodes SQLDrivers(
                                        /* henv */ nint henv,
                                        /* fDirection */ short fDirection,
                                        /* szDriverDesc */ StringBuilder szDriverDesc,
                                        /* cbDriverDescMax */ short cbDriverDescMax,
                                        out /* *cbDriverDesc */ short cbDriverDescription,
                                        /* szDriverAttr */ byte[] szDriverAttr,
                                        /* cbDriverAttrMax */ short cbDriverAttrMax,
                                        out /* *cbDriverAttr */ short cbDriverAttr);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLDisconnect",
 SetLastError = true)]
public static extern SQLReturnCodes SQLDisconnect(
                                        /* hdbc */      nint hdbc);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLError",
 SetLastError = true)]
public static extern SQLReturnCodes SQLError(
                                        /* henv */      nint henv,
                                        /* hdbc */      nint hdbc,
                                        /* hstmt */     nint hstmt,
                                        /* szSqlState */ StringBuilder szSqlState,
                                        out /* *fnativeError */ uint fNativeError,
                                        /* szErrorMsg */ StringBuilder szErrorMsg,
                                        /* cbErrorMsgMax */ uint cbErrorMsgMax,
                                        out /* *cbErrorMsg */ uint cbErrorMsg);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLFreeConnect",
 SetLastError = true)]
public static extern SQLReturnCodes SQLFreeConnect(
                                        /* hdbc */      nint hdbc);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLFreeEnv",
 SetLastError = true)]
public static extern SQLReturnCodes SQLFreeEnv(
                                        /* henv */      nint henv);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLFreeStmt",
 SetLastError = true)]
public static extern SQLReturnCodes SQLFreeStmt(
                                        /* hstmt */     nint hstmt,
                                        /* fStmtOption */ int fOptions);
//
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLGetFunctions",
 SetLastError = true)]
public static extern SQLReturnCodes SQLGetFunctions(
                                        /* hdbc */      nint hdbc,
                                        /* fFunction */ short fFunction,
                                        /* pfExists */  [Out] ushort[] pfExists);

/// <summary>
/// This overload takes one out ushort and suits a query about a single function code, while the
/// array overload above receives many flags at once. Under the ODBC standard, asking with
/// SQL_API_ALL_FUNCTIONS makes the driver manager write 100 ushort flags, one per function code.
/// The array passed to that overload must therefore hold at least 100 elements, or native code
/// writes past its end. A nonzero flag means the driver supports that function.
/// </summary>
[DllImport("odbc32.dll", EntryPoint = "SQLGetFunctions",
 SetLastError = true)]
public static extern SQLReturnCodes SQLGetFunctions(
                                        /* hdbc */      nint hdbc,
                                        /* fFunction */ short fFunction,
                                        /* pfExists */  out ushort pfExists);
//                                     
//=============================================================================
//
[DllImport("odbc32.dll", EntryPoint = "SQLGetInfo",
 SetLastError = true)]
public static extern SQLReturnCodes SQLGetInfo(
                                        /* hdbc */      nint hdbc,
                                        /* fInfoType */ short fInfoType,
                                        /* pValue */    ref nint lBuffer,
                                        /* cbValueMax */ uint nBufferLen,
                                        /* pfOut */     out uint nBufferUsed);

/// <summary>
/// This is the string form of SQLGetInfo. The StringBuilder must already have a capacity of at
/// least nBufferLen characters, and nBufferUsed reports how many bytes the driver wrote. The
/// overload above, with ref nint, is for information types the driver returns as a number.
/// </summary>
[DllImport("odbc32.dll", EntryPoint = "SQLGetInfo",
 SetLastError = true)]
public static extern SQLReturnCodes SQLGetInfo(
                                        /* hdbc */      nint hdbc,
                                        /* fInfoType */ short fInfoType,
                                        /* pValue */    StringBuilder sBuffer,
                                        /* cbValueMax */ uint nBufferLen,
                                        /* pfOut */     out uint nBufferUsed);
//
//=============================================================================
//
[DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
public static extern IntPtr GetActiveWindow();
}}
