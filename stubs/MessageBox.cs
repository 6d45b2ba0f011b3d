// Stand-in for WPF's System.Windows.MessageBox, compiled only into the tests (WPF does not run on
// Linux); the program keeps WPF's. It holds only what clsODBC calls: Show writes the caption and
// the text to standard error and answers OK.
namespace System.Windows
{
    public enum MessageBoxButton { OK }

    public enum MessageBoxImage { Hand, Exclamation }

    public enum MessageBoxResult { OK }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            Console.Error.WriteLine(caption + ": " + messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}
