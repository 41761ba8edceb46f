using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TTSInstallConsole;
using Xunit;

public class Form1Tests
{
    static Form1Tests()
    {
        // Mono's registry for these tests, away from the machine's own.
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
    }

    // Types the IP into the shown form, clicks 다음 in a working folder holding the stand-ins,
    // and returns the stored 매장DBIP.
    static string Install(string ip, out string[] installed)
    {
        var work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        foreach (var stub in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs")))
            File.Copy(stub, Path.Combine(work, Path.GetFileName(stub)));
        Environment.CurrentDirectory = work;

        var form = new Form1();
        form.Show();
        var key = form.Controls["lblBitA"].Text == "32"
            ? @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft IIEXPLORER"
            : @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft IIEXPLORER";
        form.Controls["txtDBIPA"].Text = ip;
        ((Button)form.Controls["button1"]).PerformClick();
        // Takes the quit that Application.Exit posts, as the program's message loop would.
        Application.DoEvents();

        installed = File.ReadAllLines(Path.Combine(work, "installed.log"));
        return (string)Registry.GetValue(key, "매장DBIP", null);
    }

    [Fact]
    public void StoresTheIpAndRunsTheInstallersInOrder()
    {
        Assert.Equal("192.168.1.5", Install("192.168.001.005", out var installed));
        // services.msc is not awaited, so only the installers' lines are sure to be there.
        Assert.Equal(new[] { "MSSpeech_TTS_ko-KR_Heami.msi", "SpeechPlatformRuntime_x86.msi", "SetupJME.msi",
            "SetupJoyMachine.msi" }, installed.Take(4));
    }

    // Each case stores an IP no other test stores, so a value left by an earlier run can't pass it.
    [Theory]
    [InlineData("010.020.003.7", "10.20.3.7")]
    [InlineData("100.000.099.040", "100.0.99.40")]
    [InlineData("010.000.001.05", "10.0.1.5")]
    public void DropsLeadingZerosFromEachOctet(string typed, string stored)
    {
        Assert.Equal(stored, Install(typed, out _));
    }

    [Fact]
    public void ShowsTheErrorAndStaysOnAnEmptyBox()
    {
        var form = new Form1();
        form.Show();
        var shown = false;
        // Closes the message box as soon as it is open.
        var timer = new Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                shown = true;
                box.Close();
            }
        };
        ((Button)form.Controls["button1"]).PerformClick();
        timer.Dispose();

        Assert.True(shown);
        Assert.True(form.Visible);
    }
}
