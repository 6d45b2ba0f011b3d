using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Windows.Threading;

namespace ODBC
{
    /// <summary>
    /// Interaction logic for winAbout.xaml
    /// </summary>
    public partial class winAbout : Window
    {
        private DispatcherTimer dispatcherTimer;

        public winAbout()
        {
            InitializeComponent();

            lblCopyright.Content = "(c) 2012 Weldelor, Inc.\r\nAll Rights Reserved";
            lblDescription.Content = "Description:\r\n\tODBCINFO enables you to determine the functions\r\navailable and attributes supported by any database with\r\nan ODBC driver.\r\n\tYou can use a DSN to access the database or select\r\na specific driver, database and server.";

            dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0,0,10);            // fire once after 10 seconds
            dispatcherTimer.Start();
            // Closing early by a click stops the timer, so it no longer holds the closed window.
            Closed += (sender, e) => dispatcherTimer?.Stop();
        }
        /// <summary>
        /// Stopping and clearing the timer first makes this a single shot, and the Closed handler's
        /// null check then skips the second Stop.
        /// </summary>
        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            dispatcherTimer.Stop();
            dispatcherTimer = null;

            Close();
        }

        /// <summary>
        /// Click and double click both start the link, so the window closes on whichever event
        /// fires first.
        /// </summary>
        private void btnWebSite_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.weldelor.example");
            Close();
        }

        private void image1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void btnWebSite_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.weldelor.example");
            Close();
        }
    }
}
