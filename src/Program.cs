/*
 * Runs Form1 as the main window on an STA thread until its message loop ends.
 */
using System;
using System.Windows.Forms;

namespace TTSInstallConsole {
  class Program {
    
      [STAThread]
      static void Main(string[] args)
      {
          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);
          Application.Run(new Form1());
      }
  }
}
