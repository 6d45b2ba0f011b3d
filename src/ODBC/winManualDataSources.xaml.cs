/*
 * A WPF window that lists the installed ODBC drivers with their attributes, opens connections to a
 * chosen driver, server and database, and shows and saves what an open connection reports about
 * its supported functions and information types. The constructor fills three list boxes through
 * InitializeDrivers using one clsODBC instance. Each connection that DriverConnect accepts is kept
 * in ODBCSources under the same text shown in the open list, and the other handlers find it by
 * that text. Fetching information writes results after column 31 of the fixed-width rows built at
 * startup and records the key in sActiveDriver, which saving needs. Button handlers wrap their
 * work in DisableAllButtonsOnForm and EnableAllButtonsOnForm, which share OldCursor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

namespace ODBC
{
    /// <summary>
    /// Interaction logic for winManualDataSources.xaml
    /// </summary>
    public partial class winManualDataSources : Window
    {
        /// <summary>
        /// Cursor in effect before DisableAllButtonsOnForm set the wait cursor.
        /// EnableAllButtonsOnForm puts it back, so the two calls must pair one to one: a second
        /// disable before an enable would save the wait cursor and leave it showing.
        /// </summary>
        private Cursor OldCursor;

        /// <summary>
        /// When this is zero, InitializeDrivers adds nothing, so all three lists stay empty, even
        /// of their header rows.
        /// </summary>
        private int nDrivers;
        /// <summary>
        /// Width of the driver-name column: the longest driver name or 16, the length of "Data
        /// Source Name", whichever is larger. btnOpenConnection_Click cuts the selected row to this
        /// width to get the driver name back.
        /// </summary>
        private int nDriversLenMax;

        /// <summary>
        /// Passed into every clsODBC created here, and read through nInformation to choose which
        /// information row each value goes to.
        /// </summary>
        private clsODBCReferences CODBCReferences = clsODBCReferences.Instance;

        /// <summary>
        /// Empty until a fetch has started, and saving refuses to run while it is empty.
        /// </summary>
        private string sActiveDriver = "";

        /// <summary>
        /// Maps "driver|server|database" text to the clsODBC opened for it.
        /// </summary>
        private Hashtable ODBCSources = new Hashtable();

        public winManualDataSources()
        {
            // Must run first, because InitializeDrivers fills list boxes that InitializeComponent
            // creates.
            InitializeComponent();

            InitializeDrivers();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Ends the whole application, not only this window.
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Fetches function support and information values for the selected open connection. Each
        /// row keeps its first 31 characters, the padded name from InitializeDrivers, and gets the
        /// value appended, so fetching again replaces the old values instead of adding more.
        /// </summary>
        private void btnGetInformation_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. The open list has no header row, so
            // index 0 is a valid choice here.
            if (0 >= lbDriversOpen.Items.Count || 0 > lbDriversOpen.SelectedIndex)
            {
                MessageBox.Show("Please select an open data source and try again.", "Information About ODBC", MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            else
            {
                clsODBC COpenODBC;
                DisableAllButtonsOnForm();
                try
                {
                    sActiveDriver = lbDriversOpen.SelectedItem.ToString().Trim();
                    // The Hashtable indexer returns null for a missing key, so the next call would
                    // throw and end up in the catch.
                    COpenODBC = (clsODBC) ODBCSources[sActiveDriver];
                    COpenODBC.Functions();
                    // nFunctionLine is incremented before it is used, so the first function found
                    // writes to row 1 and the header at row 0 is left alone. Rows are matched only
                    // by the order in which entries are counted, so this loop must visit functions
                    // in the same order as InitializeDrivers.
                    int nFunctionLine = 0;
                    for (int i = 1; i <= COpenODBC.FunctionsUsed(); i++)
                    {
                        if (COpenODBC.FunctionExists(i))
                        {
                            nFunctionLine++;

                            if (COpenODBC.Function(i))
                                lbFunctions.Items[nFunctionLine] = lbFunctions.Items[nFunctionLine].ToString().Substring(0, 31) + "Yes";
                            else
                                lbFunctions.Items[nFunctionLine] = lbFunctions.Items[nFunctionLine].ToString().Substring(0, 31) + "No";
                        }
                    }
                    COpenODBC.Information();
                    // nInformationLine counts the named information types in index order, but the
                    // row written and the index passed to InformationString both come from
                    // CODBCReferences.nInformation at that count. A zero entry skips the type,
                    // which also keeps the header at row 0 intact. For example, if nInformation[3]
                    // is 7, the third named type fills row 7 with InformationString(7).
                    int nInformationLine = 0;
                    for (int i = 1; i <= COpenODBC.InformationUsed(); i++)
                    {
                        if (null != COpenODBC.InformationName(i))
                        {
                            nInformationLine++;
                            if (0 != CODBCReferences.nInformation[nInformationLine])
                            {
                                lbInformation.Items[(int) CODBCReferences.nInformation[nInformationLine]] =
                                    lbInformation.Items[(int) CODBCReferences.nInformation[nInformationLine]].ToString().Substring(
                                        0, 31) + COpenODBC.InformationString((int) CODBCReferences.nInformation[nInformationLine]);
                            }
                        }
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show("Error: " + e2.Message, "Information About ODBC", MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }
                finally
                {
                    COpenODBC = null;
                    EnableAllButtonsOnForm();
                    // Runs on success or failure, so the next fetch needs a fresh selection.
                    lbDriversOpen.UnselectAll();
                }
            }
        }

        private void btnOpenConnection_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the header row, so it cannot be chosen as a driver.
            if (0 >= lbDrivers.Items.Count || 0 >= lbDrivers.SelectedIndex)
            {
                MessageBox.Show("Please select a driver and try again.", "Information for ODBC", MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            else if (0 == txtDatabase.Text.Length || 0 == txtServer.Text.Length ||
                     0 == txtUserid.Text.Length)
            {
                MessageBox.Show("Server, Database and UserID are required.", "Information for ODBC", MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            else
            {
                clsODBC CNewODBC = null;
                DisableAllButtonsOnForm();
                try
                {
                    CNewODBC = new clsODBC(CODBCReferences);
                    // A row is the driver name padded to nDriversLenMax + 1 characters, then the
                    // attributes. Cutting to nDriversLenMax and trimming gives the name: with a
                    // width of 20, "SQL Server" plus 11 blanks plus attributes yields "SQL
                    // Server".
                    string sDriver = lbDrivers.SelectedItem.ToString().Substring(0, nDriversLenMax).Trim();
                    // The environment and connection handles are allocated before DriverConnect,
                    // while the statement handle is allocated only after the connection is stored.
                    CNewODBC.AllocEnv();
                    CNewODBC.AllocConnect();
                    // When this returns false, nothing is added to the table or the open list and
                    // no message is shown.
                    if (CNewODBC.DriverConnect(sDriver, txtServer.Text, txtDatabase.Text,
                                               txtUserid.Text, txtPassword.Password))
                    {
                        // The display text and the dictionary key are the same string, because the
                        // other handlers look up the connection by the selected text.
                        string sOpenDriver = sDriver + "|" + txtServer.Text + "|" + txtDatabase.Text;
                        // Hashtable.Add throws on a duplicate key, so opening the same driver,
                        // server and database twice is reported through the catch below, before
                        // the open list gets a second row.
                        ODBCSources.Add(sOpenDriver, CNewODBC);
                        lbDriversOpen.Items.Add(sOpenDriver);
                        CNewODBC.AllocStmt();
                    }
                }
                catch (Exception e2)
                {
                    // Releases the connection that was not kept.
                    CNewODBC.Delete();
                    MessageBox.Show("Error: " + e2.Message, "Information About ODBC", MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }
                finally
                {
                    CNewODBC = null;
                    lbDrivers.UnselectAll();
                    EnableAllButtonsOnForm();
                }
            }
        }

        /// <summary>
        /// Writes a text report for the connection last fetched: a title, its key, its connect
        /// string, then every function row and information row as currently displayed, including
        /// the header rows.
        /// </summary>
        private void btnSaveInformation_Click(object sender, RoutedEventArgs e)
        {
            if (0 == sActiveDriver.Length)
            {
                MessageBox.Show("Please retrieve information before trying to save it.", "Information for ODBC", MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            else
            {
                // CheckFileExists is false so a new file name can be typed in. The suggested name
                // swaps '|', which file names cannot contain, for '_' and adds a 14-digit
                // timestamp.
                OpenFileDialog dlg = new OpenFileDialog
                                         {
                                             CheckPathExists = true,
                                             CheckFileExists = false,
                                             DefaultExt = ".txt",
                                             FileName = sActiveDriver.Replace("|", "_") + "_" +
                                                        DateTime.Now.ToString("yyyyMMddHHmmss"),
                                             Filter = "Text documents (.txt)|*.txt|All files (*.*)|*.*",
                                             FilterIndex = 1,
                                             InitialDirectory =
                                                 Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                             Multiselect = false,
                                             Title = "Information for ODBC"
                                         };
                bool? retval = dlg.ShowDialog();
                // ShowDialog returns a nullable bool, and both false and null count as cancelled.
                if (true == retval)
                {
                    System.IO.StreamWriter File = null;
                    try
                    {
                        clsODBC COpenODBC = (clsODBC) ODBCSources[sActiveDriver];
                        // The false argument overwrites an existing file instead of appending to
                        // it.
                        File = new System.IO.StreamWriter(dlg.FileName, false);
                        File.WriteLine("Information About ODBC");
                        File.WriteLine("Data Soure: " + sActiveDriver);
                        File.WriteLine("Connect String: " + COpenODBC.ConnectStringOut());
                        File.WriteLine();
                        for (int i = 0; i < lbFunctions.Items.Count; i++)
                        {
                            File.WriteLine(lbFunctions.Items[i].ToString());
                        }
                        File.WriteLine();
                        for (int i = 0; i < lbInformation.Items.Count; i++)
                        {
                            File.WriteLine(lbInformation.Items[i].ToString());
                        }
                        File.Close();
                        // Setting it to null after Close stops the finally block from closing it a
                        // second time. On an exception the finally block closes the partly written
                        // file.
                        File = null;
                        COpenODBC = null;
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show("Error: " + e2.Message, "Information About ODBC", MessageBoxButton.OK,
                            MessageBoxImage.Exclamation);
                    }
                    finally
                    {
                        if (null != File)
                            File.Close();
                    }
                }
            }
        }

        private void DisableAllButtonsOnForm()
        {
            btnExit.IsEnabled = false;
            btnGetInformation.IsEnabled = false;
            btnOpenConnection.IsEnabled = false;
            btnSaveInformation.IsEnabled = false;
            OldCursor = Mouse.OverrideCursor;
            // Mouse.OverrideCursor applies to the whole application, not only this window.
            Mouse.OverrideCursor = Cursors.Wait;
        }

        private void EnableAllButtonsOnForm()
        {
            btnExit.IsEnabled = true;
            btnGetInformation.IsEnabled = true;
            btnOpenConnection.IsEnabled = true;
            btnSaveInformation.IsEnabled = true;
            Mouse.OverrideCursor = OldCursor;
        }

        /// <summary>
        /// Queries the drivers and builds the header row and padded rows of all three lists. The
        /// driver column is nDriversLenMax + 1 characters wide. Function and information names are
        /// padded to 31 characters, the column where btnGetInformation_Click cuts rows and appends
        /// values.
        /// </summary>
        private void InitializeDrivers()
        {
            clsODBC CNewODBC = new clsODBC(CODBCReferences);
            nDrivers = CNewODBC.Drivers();
            nDriversLenMax = "Data Source Name".Length;

            if (0 < nDrivers)
            {
                string[] sDrivers = new string[nDrivers];
                string[] sAttributes = new string[nDrivers];
                for (int i = 0; i < nDrivers; i++)
                {
                    sDrivers[i] = CNewODBC.Driver(i);
                    sAttributes[i] = CNewODBC.Attributes(i);
                    if (nDriversLenMax < sDrivers[i].Length)
                        nDriversLenMax = sDrivers[i].Length;
                }

                // At least 31 characters long, so the padding for function and information names
                // can be cut from it as well as the driver padding.
                string sBlanks = new string(' ', Math.Max(nDriversLenMax, 31));
                // Sorting the whole row, which starts with the driver name, puts the list in
                // driver-name order.
                SortedSet<string> DriverList = new SortedSet<string>();
                for (int i = 0; i < nDrivers; i++)
                {
                    DriverList.Add(sDrivers[i] + sBlanks.Substring(0, 1 + nDriversLenMax - sDrivers[i].Length) +
                                   sAttributes[i]);
                }

                // Header at index 0, padded like the driver rows, which is why
                // btnOpenConnection_Click rejects index 0.
                lbDrivers.Items.Add("Data Source Name" + sBlanks.Substring(0, 1 + nDriversLenMax - "Data Source Name".Length) +
                                    "Description");

                for (int i = 0; i < nDrivers; i++)
                {
                    lbDrivers.Items.Add(DriverList.ElementAt(i));
                }

                // Padded to 31 characters so "Supported" lines up with the Yes or No appended
                // later.
                lbFunctions.Items.Add("Function Name" + sBlanks.Substring(0, 31 - "Function Name".Length) + "Supported");

                int NFunctions = CNewODBC.FunctionsUsed();
                // Only indexes with a name get a row, so row positions follow the order of the
                // named functions.
                for (int i = 1; i <= NFunctions; i++)
                {
                    if (null != CNewODBC.FunctionName(i))
                        lbFunctions.Items.Add(CNewODBC.FunctionName(i) +
                                              sBlanks.Substring(0, 31 - CNewODBC.FunctionName(i).Length));
                }

                // Padded to 31 characters so "Information" lines up with the values appended
                // later.
                lbInformation.Items.Add("Information Type" + sBlanks.Substring(0, 31 - "Information Type".Length) + "Information");

                int NInformation = CNewODBC.InformationUsed();
                // Rows are added in index order for each named type. btnGetInformation_Click
                // places values through nInformation instead of by this order.
                for (int i = 1; i <= NInformation; i++)
                {
                    if (null != CNewODBC.InformationName(i))
                        lbInformation.Items.Add(CNewODBC.InformationName(i) +
                                                sBlanks.Substring(0, 31 - CNewODBC.InformationName(i).Length));
                }
            }
        }
        
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each key is the "driver|server|database" text of a row in the open list.
            for(int i = 0; i < lbDriversOpen.Items.Count; i++ )
            {
                string sDriver = (string)lbDriversOpen.Items[i];
                ODBCSources.Remove(sDriver);
            }
            // Clears only this window's reference; the Instance property is not changed.
            CODBCReferences = null;
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Shows the connect string of the open connection that was double-clicked.
        /// </summary>
        private void lbDriversOpen_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (0 >= lbDriversOpen.Items.Count || 0 > lbDriversOpen.SelectedIndex)
            {
                MessageBox.Show("Please select an open data source and try again.", "Information About ODBC", MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            else
            {
                DisableAllButtonsOnForm();
                clsODBC COpenODBC;
                try
                {
                    // Trim leaves the key unchanged when the text has no leading or trailing
                    // blanks.
                    COpenODBC = (clsODBC)ODBCSources[lbDriversOpen.SelectedItem.ToString().Trim()];
                    MessageBox.Show(COpenODBC.ConnectStringOut(), "Information About ODBC", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                catch (Exception e2)
                {
                    MessageBox.Show("Error: " + e2.Message, "Information About ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                finally
                {
                    COpenODBC = null;
                    // Clears the selection in the driver list, not in the open list.
                    lbDrivers.UnselectAll();
                    EnableAllButtonsOnForm();
                }
            }            
        }
    }
}
