/*
 * Lets the user pick one existing file through an OpenFileDialog and exposes the chosen path as a
 * bindable property. The dialog title and filter are dependency properties that are read each time
 * the button is clicked. The picked file name is written into FilePath, which a binding can carry
 * back to its source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace JobSetupUI.View.Control.Utility
{
    /// <summary>
    /// Interaction logic for FileBrowser.xaml
    /// </summary>
    partial class FileBrowser : UserControl
    {
        /// <summary>
        /// Registered with BindsTwoWayByDefault, so a binding written without a Mode still pushes
        /// the picked path back to its source; the default value is null.
        /// </summary>
        public static readonly DependencyProperty FilePathProperty =
            DependencyProperty.Register("FilePath", typeof(string), typeof(FileBrowser), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty DialogTitleProperty =
            DependencyProperty.Register("DialogTitle", typeof(string), typeof(FileBrowser), new FrameworkPropertyMetadata("Open File"));

        /// <summary>
        /// Uses the dialog's description|pattern filter format; the default offers only .stl files.
        /// </summary>
        public static readonly DependencyProperty FileFilterProperty =
            DependencyProperty.Register("FileFilter", typeof(string), typeof(FileBrowser), new FrameworkPropertyMetadata("STL Mesh (*.stl)|*.stl"));

        public string FilePath
        {
            get { return (string)GetValue(FilePathProperty); }
            set { SetValue(FilePathProperty, value); }
        }

        public string DialogTitle
        {
            get { return (string)GetValue(DialogTitleProperty); }
            set { SetValue(DialogTitleProperty, value); }
        }

        public string FileFilter
        {
            get { return (string)GetValue(FileFilterProperty); }
            set { SetValue(FileFilterProperty, value); }
        }

        public FileBrowser()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = DialogTitle,
                Filter = FileFilter,
                Multiselect = false,
                CheckFileExists = true
            };
            // ShowDialog returns a nullable bool, and only true means a file was chosen, so
            // cancelling or closing the dialog leaves FilePath as it was.
            if (openFileDialog.ShowDialog() == true)
            {
                FilePath = openFileDialog.FileName;
            }
        }
    }
}
