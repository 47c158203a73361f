/*
 * Window that lists Data rows in DataGrid1. When it loses activation it hides itself and hands
 * activation back to its owner. The constructor fills the grid with two sample rows.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ObsaTix.Control.Linker;


namespace ObsaTix.Control.Menu
{
    /// <summary>
    /// FunctionCodeMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class FunctionCodeMenu : Window
    {
        public FunctionCodeMenu()
        {
            InitializeComponent();

            var tempDatas = new List<Data>();

            var data = new Data
            {
                Name = "111"
            };
            tempDatas.Add(data);

            // Data is a struct, so the Add call above stored a copy. Renaming the local afterwards
            // does not change that row, and the grid shows "111" then "222".
            data.Name = "222";
            tempDatas.Add(data);

            // Columns are not generated from Data; DataGrid1 declares its Name column in XAML.
            DataGrid1.AutoGenerateColumns = false;
            DataGrid1.ItemsSource = tempDatas;
        }

        public struct Data
        {
            public string Name { get; set; }
        }

        private void Window_Deactivated(object sender, EventArgs e)
        {
            // Hide keeps the window instance alive, so it can be shown again. A closed window
            // could not be shown again.
            Hide();

            if (Owner != null)
            {
                Owner.Activate();
            }
        }

    }
}
