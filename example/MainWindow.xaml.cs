/*
 * Holds three sample variables in memory, keyed by id, and serves them to a SamplePage through the
 * IVariableInterop methods. The constructor builds the page, gives it this window as its Interop
 * and shows it as the window content. A timer then asks the page to refresh its controls every 500
 * ms. Reads and writes go through the same dictionary, so a value written by the page shows up on
 * the next refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ObsaTix.Interface;

namespace ObsaTix.Example
{
    /// <summary>
    /// The host's part: keeps the variables in memory, hands itself to the page as its Interop
    /// and refreshes the page's bound controls twice a second.
    /// </summary>
    public partial class MainWindow : Window, IVariableInterop
    {
        /// <summary>
        /// id をキーとした変数一覧
        /// </summary>
        private readonly Dictionary<string, VariableInfo_Iner> _variables = new Dictionary<string, VariableInfo_Iner>
        {
            ["1024"] = new VariableInfo_Iner { Id = "1024", Addr = 1024, Name = "Speed", MaxVal = 3000, CurentVal = 1500, UnitName = "rpm" },
            ["1025"] = new VariableInfo_Iner { Id = "1025", Addr = 1025, Name = "Acceleration", MaxVal = 100, CurentVal = 10, UnitName = "s" },
            ["1026"] = new VariableInfo_Iner
            {
                Id = "1026",
                Addr = 1026,
                Name = "Mode",
                MaxVal = 1,
                Items = new Collection<VariableItem_Iner>
                {
                    new VariableItem_Iner { ItemVal = 0, ItemName = "Stop" },
                    new VariableItem_Iner { ItemVal = 1, ItemName = "Run" }
                }
            }
        };

        public MainWindow()
        {
            InitializeComponent();

            // The page reaches the variables only through its Interop, so this instance is handed
            // over before the page is shown.
            var page = new SamplePage { Interop = this };
            Content = page;

            // A DispatcherTimer ticks on the UI thread, so the page's controls can be updated
            // straight from Tick.
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
            timer.Tick += (sender, e) => page.UpdateControlValue();
            timer.Start();
        }

        public double ReadVariableValue(string id)
        {
            // An unknown id gives NaN rather than throwing; for example "1024" reads 1500 and
            // "9999" reads NaN.
            return _variables.TryGetValue(id, out var info) ? info.CurentVal : double.NaN;
        }

        public bool WriteVariableValue(string id, double value)
        {
            // An unknown id leaves the dictionary unchanged and reports false.
            if (!_variables.TryGetValue(id, out var info))
            {
                return false;
            }

            // The value is stored as given; MaxVal is not consulted here.
            info.CurentVal = value;
            return true;
        }

        public double GetVariableValue(string id)
        {
            return ReadVariableValue(id);
        }

        public VariableInfo_Iner GetVarInfo(string id)
        {
            // The stored object itself is returned, so changes made by the caller change the held
            // variable.
            return _variables.TryGetValue(id, out var info) ? info : null;
        }

        public void SaveVars(string strFilePath, Collection<VariableInfo_Iner> arrSave)
        {
            // Each variable becomes one line from its ToString, and File.WriteAllLines replaces
            // any existing file.
            File.WriteAllLines(strFilePath, arrSave.Select(info => info.ToString()));
        }

        public void DownloadVars(VariableInfo_Iner[] arrSave)
        {
            foreach (var info in arrSave)
            {
                // Ids this window doesn't hold are skipped, since the write's result is ignored.
                WriteVariableValue(info.Id, info.CurentVal);
            }
        }
    }
}
