/*
 * Reads a database IP from the masked box, strips leading zeros from each group and stores it as a
 * string value under HKEY_LOCAL_MACHINE, in a key chosen by the bitness the constructor put in
 * lblBitA. It then runs four installer packages in sequence, opens services.msc and exits. Enter
 * in the box runs the same handler as the button.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace TTSInstallConsole
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The label text, "64" or "32", is also the flag the click handler reads to pick the
            // registry path.
            if (Environment.Is64BitOperatingSystem)
                lblBitA.Text = "64";
            else
                lblBitA.Text = "32";
        }

        /// <summary>
        /// Registry.SetValue takes the full path including the hive name and creates the key when
        /// absent; the value is always stored as a string.
        /// </summary>
        public static void SetRegister(string regPath, string regValueName, string regValue)
        {
            Registry.SetValue(
                regPath,
                regValueName,
                regValue,
                RegistryValueKind.String);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            string DBIPA = "";
            string Tmp1A = "";
            string Tmp2A = "";
            string Tmp3A = "";
            string Tmp4A = "";
          
            try
            {
                // Groups are cut at fixed offsets 0, 4, 8 and 12; text shorter than 13 characters
                // makes a Substring throw, and the catch shows the message with nothing written.
                DBIPA = txtDBIPA.Text;
                Tmp1A = DBIPA.Substring(0, 3);
                Tmp2A = DBIPA.Substring(4, 3);
                Tmp3A = DBIPA.Substring(8, 3);
            
                if (DBIPA.Length == 13)
                {
                    // Two spaces pad a one-character group to three so no zero check matches, and
                    // the Replace below removes them.
                    Tmp4A = "  " + DBIPA.Substring(12, 1);
                }
                else if (DBIPA.Length == 14)
                {
                    // A zero in front makes three characters, and the zero check below drops it.
                    Tmp4A = "0" + DBIPA.Substring(12, 2);
                }
                else
                {
                    Tmp4A = DBIPA.Substring(12, 3);
                }

                if (Tmp1A.Substring(0, 2) == "00")
                {
                    Tmp1A = Tmp1A.Substring(2, 1);
                }
                else if (Tmp1A.Substring(0, 1) == "0")
                {
                    Tmp1A = Tmp1A.Substring(1, 2);
                }

                if (Tmp2A.Substring(0, 2) == "00")
                {
                    Tmp2A = Tmp2A.Substring(2, 1);
                }
                else if (Tmp2A.Substring(0, 1) == "0")
                {
                    Tmp2A = Tmp2A.Substring(1, 2);
                }

                if (Tmp3A.Substring(0, 2) == "00")
                {
                    Tmp3A = Tmp3A.Substring(2, 1);
                }
                else if (Tmp3A.Substring(0, 1) == "0")
                {
                    Tmp3A = Tmp3A.Substring(1, 2);
                }

                if (Tmp4A.Substring(0, 2) == "00")
                {
                    Tmp4A = Tmp4A.Substring(2, 1);
                }
                else if (Tmp4A.Substring(0, 1) == "0")
                {
                    Tmp4A = Tmp4A.Substring(1, 2);
                }

                DBIPA = Tmp1A + "." + Tmp2A + "." + Tmp3A + "." + Tmp4A;
                DBIPA = DBIPA.Replace(" ", "");

                if (lblBitA.Text.Equals("32"))
                    SetRegister("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft IIEXPLORER", "매장DBIP", DBIPA);
                else
                    SetRegister("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft IIEXPLORER", "매장DBIP", DBIPA);
                
                // Each installer starts only after the previous one exits; a failed start jumps to
                // the catch and skips the rest.
                Process proc1 = Process.Start("MSSpeech_TTS_ko-KR_Heami.msi");
                proc1.WaitForExit();

                Process proc2 = Process.Start("SpeechPlatformRuntime_x86.msi");
                proc2.WaitForExit();

                Process proc3 = Process.Start("SetupJME.msi");
                proc3.WaitForExit();

                Process proc4 = Process.Start("SetupJoyMachine.msi");
                proc4.WaitForExit();

                Process.Start("services.msc");

                Application.Exit();
            }
            catch (Exception esp)
            { MessageBox.Show(esp.Message); }
        }

        private void txtDBIPA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1_Click_1(sender, e);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

    }
}
