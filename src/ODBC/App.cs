namespace ODBC {

    /// <summary>
    /// Interaction logic for 'App.xaml'
    /// </summary>
    public class App : System.Windows.Application {
        /// <summary>
        /// Entry point as specified in 'App.xaml'.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main() {
            ODBC.App app = new ODBC.App();
            app.InitializeComponent();
            app.Run();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("winDataSourceNames.xaml", System.UriKind.Relative);
        }
    }
}
