using System;
using System.Diagnostics;
using System.IO;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace TorlaTec.Tests
{
  /// <summary>
  /// The database stand-in (stubs/database/ngdw.sh) on a port of its own for the tests, started
  /// once for every class in the collection "NGdW" and stopped after them. It also puts stubs/bin
  /// on PATH as the start script does, so that the program finds sdo2shp.exe.
  /// </summary>
  public class Database : IDisposable
  {
    public static readonly string Repo = ZoekRepo(AppDomain.CurrentDomain.BaseDirectory);
    public const string Systeem = "localhost:55433/ngdw";
    public static readonly string Login = "ngdw/" + new PassWord().EncryptPassword("NgdW-2026") + "@" + Systeem;

    public Database()
    {
      string bin = Path.Combine(Repo, "stubs", "bin");
      Environment.SetEnvironmentVariable("PATH", Environment.GetEnvironmentVariable("PATH") + ":" + bin + ":;" + bin);
      Script("start");
    }

    public void Dispose()
    {
      Script("stop");
    }

    static void Script(string opdracht)
    {
      ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Repo, "stubs", "database", "ngdw.sh") + "\" " + opdracht);
      psi.UseShellExecute = false;
      psi.EnvironmentVariables["NGDW_PORT"] = "55433";
      psi.EnvironmentVariables["NGDW_DATA"] = Path.Combine(Path.GetTempPath(), "torlatec-ngdw-test");
      using (Process p = Process.Start(psi))
      {
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
      }
    }

    static string ZoekRepo(string map)
    {
      while (!Directory.Exists(Path.Combine(map, "stubs")))
      {
        map = Path.GetDirectoryName(map.TrimEnd('/'));
      }
      return map;
    }

    /// <summary>
    /// Opens the shared connection of OraTest with the sample login.
    /// </summary>
    public static OraTest Verbind()
    {
      OraTest ot = new OraTest();
      ot.Init("ngdw/NgdW-2026@" + Systeem);
      Assert.True(ot.Connect());
      return ot;
    }

    /// <summary>
    /// Sets the version that ngm_systeem reports and connects again, so that OraTest reads it.
    /// </summary>
    public static OraTest ZetVersie(string versie)
    {
      ZetInstelling("VERSIENUMMER", versie);
      return Verbind();
    }

    /// <summary>
    /// Sets a setting of ngm_systeem over a connection of its own, which works also where OraTest
    /// cannot connect.
    /// </summary>
    public static void ZetInstelling(string naam, object waarde)
    {
      using (OracleConnection con = new OracleConnection())
      using (OracleCommand cmd = new OracleCommand())
      {
        con.ConnectionString = "User Id=ngdw;Password=NgdW-2026;Data Source=" + Systeem;
        con.Open();
        cmd.Connection = con;
        cmd.CommandText = "update ngm_systeem.instellingen set waarde=:waarde where naam=:naam";
        cmd.Parameters.Add("waarde", waarde);
        cmd.Parameters.Add("naam", naam);
        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Runs the built program through stubs/torlatec.sh, the README's start command.
    /// </summary>
    public static int Start(string argumenten, out string uitvoer)
    {
      ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Repo, "stubs", "torlatec.sh") + "\" " + argumenten);
      psi.UseShellExecute = false;
      psi.RedirectStandardOutput = true;
      using (Process p = Process.Start(psi))
      {
        uitvoer = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return p.ExitCode;
      }
    }
  }

  [CollectionDefinition("NGdW")]
  public class NGdWCollectie : ICollectionFixture<Database>
  {
  }
}
