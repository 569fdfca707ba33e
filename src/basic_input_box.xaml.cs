/*
 * Implements a modal WPF text-input dialog whose window binds to a basic_input_box_vm; that view
 * model's Saved_Value starts at a default and holds the entered text. Clicking the button sets
 * DialogResult to true, so ShowDialog reports that the user accepted. Dispose closes the window,
 * so the dialog can be used in a using block.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using UI_Functions;

namespace UI_Functions
{
    /// <summary>
    /// Interaction logic for basic_input_box.xaml
    /// </summary>
    public partial class basic_input_box : Window, IDisposable
    {
        basic_input_box_vm vm;

        public basic_input_box(basic_input_box_vm _vm)
        {
            InitializeComponent();
            vm = _vm;
            this.DataContext = vm;
        }

        public void Dispose()
        {
            Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            Close();
        }
    }

    public class basic_input_box_vm : base_vm
    {
        private string _saved_value;

        public basic_input_box_vm(string default_value)
        {
            Saved_Value = default_value;
        }

        public string Saved_Value
        {
            get { return _saved_value; }
            set { _saved_value=value ; OnPropertyChanged(); }
        }
    }
}
