/*
 * Starts the plotter controller: enables visual styles, then runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace PlotterController
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
