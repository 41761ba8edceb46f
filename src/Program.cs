using System.Windows.Forms;

namespace TTSInstallConsole {
  class Program {
    
      static void Main(string[] args)
      {
          Application.EnableVisualStyles();
          // Must be called before any window is created, or it throws.
          Application.SetCompatibleTextRenderingDefault(false);
          Application.Run(new Form1());
      }
  }
}
