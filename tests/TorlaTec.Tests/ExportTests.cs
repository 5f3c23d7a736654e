/*
 * Drives the export in two ways: through the start script with command-line arguments, and through
 * DlgShapeExport after SetInstellingen. Each test gets its own temporary folder, made in the
 * constructor and deleted with its contents in Dispose, so output files never carry over between
 * tests.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TorlaTec.Tests
{
  /// <summary>
  /// The export on the command line, the window's connection and the checks of the export's
  /// settings.
  /// </summary>
  [Collection("NGdW")]
  public class ExportTests : IDisposable
  {
    readonly string map = Path.Combine(Path.GetTempPath(), "torlatec-export-" + Guid.NewGuid().ToString("N"));

    public ExportTests()
    {
      Directory.CreateDirectory(map);
    }

    public void Dispose()
    {
      Directory.Delete(map, true);
    }

    [Fact]
    public void CommandlineExporteertDataset()
    {
      // Of these three files, only the .shp whose name starts with the output name wegen is
      // removed by the export, as the last asserts check.
      File.WriteAllText(Path.Combine(map, "wegen_oud_punt.shp"), "");
      File.WriteAllText(Path.Combine(map, "ander_vlak.shp"), "");
      File.WriteAllText(Path.Combine(map, "wegen_notities.txt"), "");
      string uitvoer;
      // The -f and -b arguments pass filters in FilterString form, and -t passes a date with hours
      // and minutes.
      Database.Start("-c " + Database.Login + " -d BGT_CENTRUM -u " + map + " -n wegen -t \"20240229 13:45\"" +
        " -f \"IN('WGD','PND')\" -b \"IN('G0014')\"", out uitvoer);

      string sql = File.ReadAllText(Path.Combine(map, "wegen.sql"));
      Assert.Contains(" IMGEO.NGG_IMGEO_OBJECT_RAADPLEGEN IOR,", sql);
      // The HH:MM given on the command line becomes HHMMSS with 00 seconds.
      Assert.Contains("to_date('20240229 134500', 'YYYYMMDD HH24MISS')", sql);
      // Both filters are appended last, as AND clauses on objecttype and bronhouder, with CRLF
      // line ends.
      Assert.EndsWith("\r\n AND IOR.objecttype IN('WGD','PND')\r\n AND IOR.bronhouder IN('G0014');" + Environment.NewLine, sql);

      string log = File.ReadAllText(Path.Combine(map, "wegen.log"));
      Assert.StartsWith("Log aangemaakt op: ", log);
      Assert.Contains(Environment.NewLine + "          Dataset: BGT_CENTRUM" + Environment.NewLine + "           Schema: IMGEO", log);
      Assert.Contains("sdo2shp (stand-in): query " + Path.Combine(map, "wegen.sql") + " als ngdw@" + Database.Systeem, log);
      // The log names the converter call with user and system but never the password.
      Assert.DoesNotContain("NgdW-2026", log);
      Assert.False(File.Exists(Path.Combine(map, "wegen_oud_punt.shp")));
      Assert.True(File.Exists(Path.Combine(map, "ander_vlak.shp")));
      Assert.True(File.Exists(Path.Combine(map, "wegen_notities.txt")));
    }

    [Theory]
    [InlineData("fout", "@" + Database.Systeem, "ngdw/****@" + Database.Systeem)]
    [InlineData("NgdW-2026", "", "**************")]
    public void CommandlineMetFouteLoginSchrijftAlleenLog(string wachtwoord, string systeem, string getoond)
    {
      // The first case has a wrong password and the second a right one but no system. The log
      // shows the login masked, with all of it starred when there is no @.
      string login = "ngdw/" + new PassWord().EncryptPassword(wachtwoord) + systeem;
      string uitvoer;
      Database.Start("-c " + login + " -d BGT_CENTRUM -u " + map + " -n wegen", out uitvoer);

      Assert.Contains("De login " + getoond + " is niet correct.", File.ReadAllText(Path.Combine(map, "wegen.log")));
      // A failed login stops before any SQL file is written.
      Assert.False(File.Exists(Path.Combine(map, "wegen.sql")));
    }

    [Fact]
    public void ConversieWachtNietOpSdo2shpMetVeelUitvoer()
    {
      // A converter that writes more than a pipe holds, found first on the program's search path.
      string exe = Path.Combine(map, "sdo2shp.exe");
      // The script writes 200000 bytes to standard output and as many to standard error. A reader
      // that drains one stream before the other would leave the child blocked on a full pipe.
      File.WriteAllText(exe, "#!/bin/sh\nhead -c 200000 /dev/zero\nhead -c 200000 /dev/zero >&2\n");
      Process.Start("chmod", "+x " + exe).WaitForExit();
      string pad = Environment.GetEnvironmentVariable("PATH");
      using (DlgShapeExport dlg = new DlgShapeExport())
      {
        try
        {
          Environment.SetEnvironmentVariable("PATH", map + ";" + pad);
          dlg.SetInstellingen(Database.Login, "BGT_CENTRUM", "", "", "", map, "wegen", true);
        }
        finally
        {
          // The finally block puts PATH back even if SetInstellingen throws, so later tests in the
          // collection find the converter in stubs/bin again.
          Environment.SetEnvironmentVariable("PATH", pad);
        }
        // Waiting with a 30-second limit turns a hang into a failed assert, and Result is read
        // only after Wait has returned true.
        Task<bool> conversie = Task.Run(() => dlg.DoConversie(false));
        Assert.True(conversie.Wait(30000) && conversie.Result);
      }
    }

    [Fact]
    public void VensterToontDatasetsVanLogin()
    {
      using (DlgShapeExport dlg = new DlgShapeExport())
      {
        dlg.SetInstellingen(Database.Login, "BGT_NOORD", "", "", "", map, "wegen", false);
        dlg.Show();
        ComboBox datasets = (ComboBox)dlg.Controls.Find("ComboBoxDataset", true)[0];
        // The datasets of the login are listed, the one passed is selected, and the schema and
        // administration are filled in from the database.
        Assert.Equal(new object[] { "BGT_CENTRUM", "BGT_NOORD" }, datasets.Items.Cast<object>().ToArray());
        Assert.Equal("BGT_NOORD", datasets.SelectedItem);
        Assert.Equal("IMGEO", dlg.Controls.Find("TextBoxSchemaNaam", true)[0].Text);
        Assert.Equal("BGT Groningen", dlg.Controls.Find("textBoxAdministratie", true)[0].Text);
        Control wachtwoord = dlg.Controls.Find("TextBoxWachtwoord", true)[0];
        Assert.Equal("NgdW-2026", wachtwoord.Text);

        // The first edit of the stored password keeps only what was typed.
        wachtwoord.Text = "NgdW-2026x";
        Assert.Equal("x", wachtwoord.Text);
        Assert.True(dlg.Controls.Find("checkBoxToonWachtwoord", true)[0].Enabled);
      }
    }

    [Theory]
    [InlineData("20240229", true)]
    [InlineData("21000229", false)]
    [InlineData("20240431", false)]
    [InlineData("18991231", false)]
    [InlineData("20240131 23:59", true)]
    [InlineData("20240131 24:00", false)]
    [InlineData("20240131 12:60", false)]
    public void DatumVanCommandlineWordtGecontroleerd(string datumTijd, bool juist)
    {
      // Impossible days, a date in 1899, hour 24 and minute 60 are rejected, while a time of 23:59
      // is accepted.
      using (DlgShapeExport dlg = new DlgShapeExport())
      {
        string log = Path.Combine(map, "datum.log");
        dlg.SetLogFile(log);
        dlg.SetInstellingen(Database.Login, "BGT_CENTRUM", datumTijd, "", "", map, "wegen", true);
        Assert.Equal(juist, dlg.ConversieUitvoerbaar());
        // The message is written only for a wrong date; with a right date the log may not exist,
        // which the File.Exists check allows.
        Assert.Equal(!juist, File.Exists(log) && File.ReadAllText(log).Contains("De meegegeven datum " + datumTijd + " is onjuist."));
      }
    }
  }
}
