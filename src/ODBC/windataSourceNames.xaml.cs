/*
 * Lists the machine's ODBC data source names, opens connections to the chosen ones, and shows
 * which functions and information attributes an open source supports, with the option to save that
 * report as text. The constructor fills the data source, function and information lists in
 * fixed-width rows, then shows this window, a manual entry window beside it, and the about dialog.
 * Open connections live in ODBCSources, keyed by the trimmed DSN, which is also the text of that
 * source's row in lbDataSourcesOpen. Get Information finds the connection by that row's text and
 * fills the value column of the rows built at startup. Save looks up the connection again through
 * sActiveDataSource.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.Win32;
using System.IO;

namespace ODBC
{
    /// <summary>
    /// Interaction logic for windataSourceNames.xaml
    /// </summary>
    public partial class winDataSourceNames : Window
    {
        #region Globals

        /// <summary>
        /// Passed to every clsODBC created here; its nInformation table maps each information
        /// counter to the lbInformation row and type number used by Get Information.
        /// </summary>
        private clsODBCReferences CODBCReferences = clsODBCReferences.Instance;
        /// <summary>
        /// Saved by DisableAllButtonsOnForm and restored by EnableAllButtonsOnForm, so each disable
        /// must be followed by exactly one enable.
        /// </summary>
        private Cursor OldCursor;
        private int nDataSources;
        /// <summary>
        /// Width of the longest DSN, or of the header where that is wider. Each row in
        /// lbDataSourceNames keeps the name in the first nDataSourcesLenMax characters, so
        /// Substring(0, nDataSourcesLenMax).Trim() gets it back.
        /// </summary>
        private int nDataSourcesLenMax;
        /// <summary>
        /// Set by Get Information once the selected source is looked up, and stays set even if the
        /// later calls fail; Save refuses to run while it is empty.
        /// </summary>
        private string sActiveDataSource = "" ;
        /// <summary>
        /// Maps a trimmed DSN to its connected clsODBC; entries are added only after a successful
        /// Connect.
        /// </summary>
        private Hashtable ODBCSources = new Hashtable();

        #endregion

        public winDataSourceNames()
        {
            InitializeComponent();

            // Must run before Show so the lists are already filled when the window first appears.
            InitializeDataSources();
            Show();

            winManualDataSources wMDS = new winManualDataSources();     // create manually instance
            wMDS.Top = this.Top;
            wMDS.Left = this.Left + Width + 50;
            wMDS.Show();                                                // manual datasource entry
            winAbout wAbout = new winAbout();                           // create about instance
            wAbout.Top = this.Top + Height / 4;
            wAbout.Left = this.Left + Width / 2 + 25;
            // ShowDialog blocks the constructor until the about window closes, which it does by
            // itself after ten seconds.
            wAbout.ShowDialog();                                        // about
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void btnGetInformation_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; the open list has no header row, so
            // index 0 is a valid source here.
            if ((0 == lbDataSourcesOpen.Items.Count || 0 > lbDataSourcesOpen.SelectedIndex))
            {
                MessageBox.Show("Please select an open data source and try again.", "Information About ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                DisableAllButtonsOnForm();
                clsODBC CODBC = null;

                try
                {
                    CODBC = (clsODBC)ODBCSources[lbDataSourcesOpen.SelectedItem.ToString().Trim()];
                    sActiveDataSource = lbDataSourcesOpen.SelectedItem.ToString().Trim();
                    int iListBoxFunction = 0;

                    CODBC.Functions();
                    // iListBoxFunction counts only the numbers for which FunctionExists, starting
                    // at row 1 because row 0 is the header; startup added the function rows in the
                    // same ascending order. Substring(0, 31) keeps the padded name column and
                    // replaces whatever follows it, so a second run overwrites the earlier Yes/No
                    // instead of appending to it.
                    for (int nFunction = 1; nFunction <= CODBC.FunctionsUsed(); nFunction++)
                    {
                        if (CODBC.FunctionExists(nFunction))
                        {
                            iListBoxFunction += 1;

                            if (CODBC.Function(nFunction))
                                lbFunctions.Items[iListBoxFunction] = lbFunctions.Items[iListBoxFunction].ToString().Substring(0, 31) + "Yes";
                            else
                                lbFunctions.Items[iListBoxFunction] = lbFunctions.Items[iListBoxFunction].ToString().Substring(0, 31) + "No";
                            Debug.Print(iListBoxFunction.ToString("000") + "|" + lbFunctions.Items[iListBoxFunction].ToString());
                        }
                    }

                    CODBC.Information();
                    int iListBoxInformation = 0;

                    // A zero entry in nInformation skips the counter; otherwise the same entry is
                    // both the lbInformation row to rewrite and the type number passed to
                    // InformationString, again replacing everything after column 31.
                    for (int nInformationType = 1; nInformationType <= CODBC.InformationUsed(); nInformationType++)
                    {
                        if (null != CODBC.InformationName(nInformationType))
                        {
                            iListBoxInformation += 1;

                            if (0 != CODBCReferences.nInformation[iListBoxInformation])
                            {
                                lbInformation.Items[(int)CODBCReferences.nInformation[iListBoxInformation]] = lbInformation.Items[(int)CODBCReferences.nInformation[iListBoxInformation]].ToString().Substring(0, 31) + CODBC.InformationString((int)CODBCReferences.nInformation[iListBoxInformation]);

                                Debug.Print(iListBoxInformation.ToString() + "|" + lbInformation.Items[(int)CODBCReferences.nInformation[iListBoxInformation]].ToString());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message, "Information About ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                finally
                {
                    // Runs on success and failure alike, so the buttons and cursor always come
                    // back and the next request needs a fresh selection.
                    lbDataSourcesOpen.UnselectAll();
                    CODBC = null;
                    EnableAllButtonsOnForm();
                }
            }
        }

        private void btnOpenConnection_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the header row, so a SelectedIndex of 0 is rejected along with no
            // selection.
            if (0 >= lbDataSourceNames.Items.Count || 0 >= lbDataSourceNames.SelectedIndex)
            {
                MessageBox.Show("Please select a data source and try again.", "Information for ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                DisableAllButtonsOnForm();
                clsODBC CODBC = null;

                try
                {
                    CODBC = new clsODBC(CODBCReferences);
                    // Cutting the row at nDataSourcesLenMax drops the padded description, and Trim
                    // removes the padding, which leaves the DSN used as the key.
                    string sDataSource = lbDataSourceNames.SelectedItem.ToString().Substring(0, nDataSourcesLenMax).Trim();

                    // The environment and connection handles are allocated before Connect; a
                    // statement handle is allocated only after the connection is stored.
                    CODBC.AllocEnv();
                    CODBC.AllocConnect();

                    // The handle is kept in ODBCSources only on a successful connect. After a
                    // failed connect it is dropped with no further call. Hashtable.Add throws on a
                    // DSN that is already open, before the open list gets a second row.
                    if (CODBC.Connect(sDataSource, txtUserid.Text, txtPassword.Password))
                    {
                        ODBCSources.Add(sDataSource, CODBC);
                        lbDataSourcesOpen.Items.Add(sDataSource);
                        CODBC.AllocStmt();
                    }
                }
                catch (Exception ex)
                {
                    // Releases the connection that was not kept.
                    CODBC.Delete();
                    MessageBox.Show("Error: " + ex.Message, "Information About ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                finally
                {
                    // Clears only the local reference; a connected object stays reachable through
                    // ODBCSources.
                    CODBC = null;
                    EnableAllButtonsOnForm();
                }
            }
        }

        private void btnSaveInformation_Click(object sender, RoutedEventArgs e)
        {
            if (0 == sActiveDataSource.Length)
            {
                MessageBox.Show("Please retrieve information before trying to save it.", "Information for ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                // CheckFileExists is false, so a new file name can be typed; the StreamWriter
                // below opens with append false and overwrites an existing file.
                OpenFileDialog diaOpenFile = new OpenFileDialog();
                diaOpenFile.CheckPathExists = true;
                diaOpenFile.CheckFileExists = false;
                diaOpenFile.DefaultExt = ".txt";
                // A DSN such as "a|b" turns into "a_b_" followed by the 14-digit yyyyMMddHHmmss
                // stamp.
                diaOpenFile.FileName = sActiveDataSource.Replace("|", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                diaOpenFile.Filter = "Text documents (.txt)|*.txt|All files (*.*)|*.*";
                diaOpenFile.FilterIndex = 1;
                diaOpenFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                diaOpenFile.Multiselect = false;
                diaOpenFile.Title = "Information for ODBC";
                Nullable<bool> OpenFileResult = diaOpenFile.ShowDialog();

                if (OpenFileResult == true)
                {
                    StreamWriter FTmpOut = null;
                    try
                    {
                        clsODBC CODBC = (clsODBC)ODBCSources[sActiveDataSource];
                        FTmpOut = new StreamWriter(diaOpenFile.FileName, false);

                        FTmpOut.WriteLine("Information About ODBC");
                        FTmpOut.WriteLine("Data Soure: " + sActiveDataSource);
                        FTmpOut.WriteLine("Connect String: " + CODBC.ConnectStringOut());
                        FTmpOut.WriteLine();

                        // Writes every row as currently shown, headers included.
                        for (int iListBoxFunction = 0; iListBoxFunction < lbFunctions.Items.Count; iListBoxFunction++)
                            FTmpOut.WriteLine(lbFunctions.Items[iListBoxFunction].ToString());

                        FTmpOut.WriteLine();

                        for (int iListBoxInformation = 0; iListBoxInformation < lbInformation.Items.Count; iListBoxInformation++)
                            FTmpOut.WriteLine(lbInformation.Items[iListBoxInformation].ToString());

                        // Nulling after Close keeps the finally block from closing the writer a
                        // second time; on an exception the finally block closes it instead.
                        FTmpOut.Close();
                        FTmpOut = null;
                        CODBC = null;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message, "Information About ODBC", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    finally
                    {
                        if (null != FTmpOut)
                            FTmpOut.Close();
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
            Mouse.OverrideCursor = Cursors.Wait;
        }

        /// <summary>
        /// Puts back the cursor captured by the matching DisableAllButtonsOnForm call.
        /// </summary>
        private void EnableAllButtonsOnForm() { 
            btnExit.IsEnabled = true;
            btnGetInformation.IsEnabled = true;
            btnOpenConnection.IsEnabled = true;
            btnSaveInformation.IsEnabled = true;
            Mouse.OverrideCursor = OldCursor;
        }

        private void InitializeDataSources()
        {
            // load datasources
            clsODBC CODBC = new clsODBC(CODBCReferences);
            // DataSources returns the count, and DSN and Description then take indexes from 0 to
            // that count minus 1.
            nDataSources = CODBC.DataSources();
            // The name column is never narrower than the header, so with short names the width
            // stays at 16.
            nDataSourcesLenMax = "Data Source Name".Length;

            if (0 < nDataSources)
            {
                string[] sDataSourceNames = new string[nDataSources];
                string[] sDataSourceDescriptions = new string[nDataSources];

                for (int i = 0; i < nDataSources; i++)
                {
                    sDataSourceNames[i] = CODBC.DSN(i);
                    sDataSourceDescriptions[i] = CODBC.Description(i);

                    if (nDataSourcesLenMax < sDataSourceNames[i].Length)
                        nDataSourcesLenMax = sDataSourceNames[i].Length;
                }

                // This blank string is also used for the fixed 31-column padding below.
                string sSpaces = new string(' ', Math.Max(nDataSourcesLenMax, 31));                         // Create blank string
                SortedSet<string> L = new SortedSet<string>();                                              // Create sorted set
                // Each name is padded to width+1 so descriptions line up in the Courier New list.
                // A SortedSet drops duplicate rows, so the rows below are counted by L.Count.
                for (int i = 0; i < nDataSources; i++)
                    L.Add(sDataSourceNames[i] + sSpaces.Substring(0, (1 + nDataSourcesLenMax - sDataSourceNames[i].Length)) + sDataSourceDescriptions[i]);    // Build sorted set of ListBox items
                // The header pads "Data Source Name" to the same column.
                lbDataSourceNames.Items.Add("Data Source Name" + sSpaces.Substring(0, (1 + nDataSourcesLenMax - "Data Source Name".Length)) + "Description");
                // Row 0 is the header, so DSN rows start at index 1, which btnOpenConnection_Click
                // and Window_Closing both depend on. For example, with width 16, "A" is followed
                // by 16 spaces and its description starts at column 17, under "Description".
                for (int i = 0; i < L.Count; i++)
                    lbDataSourceNames.Items.Add(L.ElementAt(i));                                            // Build ListBox out of sorted set

                //Get all functions and display them in lbFunctions.
                lbFunctions.Items.Add("Function" + sSpaces.Substring(0, 31 - "Function".Length) + "Supported");
                // The function and information lists are built only when at least one DSN exists;
                // each row holds a name padded to 31 characters, and Get Information later appends
                // the value after that padding.
                int fMaxNumber = CODBC.FunctionsUsed();

                // Function numbers run from 1 to FunctionsUsed, and only numbers with a name get a
                // row, in ascending order.
                for (int i = 1; i <= fMaxNumber; i++)
                {
                    if (null != CODBC.FunctionName(i))
                        lbFunctions.Items.Add(CODBC.FunctionName(i) + sSpaces.Substring(0, 31 - CODBC.FunctionName(i).Length));
                }

                //Get all information and display it in lbInformation.
                lbInformation.Items.Add("Information Type" + sSpaces.Substring(0, 31 - "Information Type".Length) + "Information");
                int iMaxNumber = CODBC.InformationUsed();

                // Information rows follow the same pattern: numbers 1 to InformationUsed, one row
                // for each number that has a name.
                for (int i = 1; i <= iMaxNumber; i++)
                {
                    if (null != CODBC.InformationName(i))
                        lbInformation.Items.Add(CODBC.InformationName(i) + sSpaces.Substring(0, 31 - CODBC.InformationName(i).Length));
                }
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            string sDataSourceName;

            // Starts at 1 to skip the header; each row is cut back to its DSN key, and
            // Hashtable.Remove does nothing for a name that was never opened.
            for (int i = 1; i < lbDataSourceNames.Items.Count; i++)
            {
                sDataSourceName = (string)lbDataSourceNames.Items[i];
                ODBCSources.Remove(sDataSourceName.Substring(0, nDataSourcesLenMax).Trim());
            }

            CODBCReferences = null;
            // Shutting down the application also closes the manual entry window, which the
            // application would otherwise keep open.
            Application.Current.Shutdown();
        }
    }
}
