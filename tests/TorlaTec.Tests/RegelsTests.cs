/*
 * Tests rules that need no database. The class has no collection attribute, so it gets no database
 * fixture.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace TorlaTec.Tests
{
  /// <summary>
  /// The rules of the program that need no database: filters, the login's password, the type
  /// table and counters of ImgeoWriter, and the registry.
  /// </summary>
  public class RegelsTests
  {
    [Fact]
    public void FilterStringLeestInEnNotInLijsten()
    {
      FilterString inLijst = new FilterString("IN('WGD','PND')");
      Assert.True(inLijst.IsValid);
      // Items come back sorted, so WGD, PND becomes PND, WGD.
      Assert.Equal(new[] { "PND", "WGD" }, inLijst.items);
      Assert.True(inLijst.IsInside("WGD"));
      Assert.False(inLijst.IsInside("BAK"));

      FilterString notIn = new FilterString("NOT IN('WGD')");
      Assert.True(notIn.IsValid);
      Assert.True(notIn.NotIn);
      Assert.False(notIn.IsInside("WGD"));
      Assert.True(notIn.IsInside("BAK"));

      // A space after IN breaks the parse: items hold the quoted name plus the leftover text IN
      // with its space, and IsValid is false.
      Assert.Equal(new[] { "Gemeente A", "IN " }, new FilterString("IN ('Gemeente A')").items);
      Assert.False(new FilterString("IN ('Gemeente A')").IsValid);
      Assert.True(new FilterString(null).IsInside("BAK"));
      Assert.True(new FilterString("").IsInside("BAK"));
    }

    [Fact]
    public void CommonXmlTeltAlleenKinderenMetDeTag()
    {
      string xml = "<p><b/><a>1</a><!-- c --><a>2</a></p>";
      // The b element and the comment are skipped, and the index counts only the a children.
      Assert.Equal("<a>1</a>", CommonXml.GetNextTagFromXml(xml, "/p", "a", 0));
      Assert.Equal("<a>2</a>", CommonXml.GetNextTagFromXml(xml, "/p", "a", 1));
    }

    [Fact]
    public void PassWordVersleutelt()
    {
      PassWord pw = new PassWord();
      // Only the password between / and @ is encrypted, and both decrypt methods give the whole
      // login back.
      string versleuteld = pw.EncryptPassword("gebruiker/geheim@host:1521/ngdw");
      Assert.StartsWith("gebruiker/", versleuteld);
      Assert.EndsWith("@host:1521/ngdw", versleuteld);
      Assert.DoesNotContain("geheim", versleuteld);
      Assert.Equal("gebruiker/geheim@host:1521/ngdw", pw.DecryptPassword(versleuteld));
      Assert.Equal("gebruiker/geheim@host:1521/ngdw", pw.DecryptLogin(versleuteld));

      string zonderSysteem = pw.EncryptUsernamePassword("gebruiker/geheim");
      Assert.Equal("gebruiker/geheim", pw.DecryptLogin(zonderSysteem));
      // Without a system, the part after the slash matches the encryption of the bare password.
      Assert.Equal(pw.EncryptPassword("geheim"), zonderSysteem.Substring("gebruiker/".Length));

      // Empty and too long passwords stay as they are.
      Assert.Equal("gebruiker/@host", pw.EncryptPassword("gebruiker/@host"));
      // A 41-character password is too long and stays as it is.
      string lang = "gebruiker/" + new string('x', 41) + "@host";
      Assert.Equal(lang, pw.EncryptPassword(lang));
    }

    [Fact]
    public void PassWordVerbergtWachtwoordEnHoudtAlleenGetypte()
    {
      PassWord pw = new PassWord();
      // Each hidden character becomes one star, so geheim gives six. Without a slash the whole
      // text is starred, system included, so geheim@ab gives nine stars.
      Assert.Equal("gebruiker/******@host", pw.GeenWachtwoordTonen("gebruiker/geheim@host"));
      Assert.Equal("*********", pw.GeenWachtwoordTonen("geheim@ab"));
      // The difference gives the characters inserted into the old text, here XY, and a shorter new
      // text comes back whole.
      Assert.Equal("XY", pw.PasswordDifference("abc", "aXbYc"));
      Assert.Equal("ab", pw.PasswordDifference("abc", "ab"));
    }

    [Fact]
    public void ImgeoWriterTeltGeschrevenObjectenEnKentTypen()
    {
      ImgeoWriter writer = new ImgeoWriter("G0014", "/tmp", "");
      Assert.Equal("Wegdeel", writer.GetEntiteitNaam("WGD"));
      Assert.Equal("", writer.GetEntiteitNaam("XYZ"));

      var typen = (Dictionary<string, ImgeoEntiteitInfo>)typeof(ImgeoWriter)
        .GetField("ImgeoEntiteitInfoDictionary", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(writer);
      typen["WGD"].countWritten_T = 1;
      typen["WGD"].countWritten_W = 2;
      typen["PND"].countWritten_V = 4;
      typen["PND"].countSkipped = 8;
      typen["PBP"].countWritten_T = 16;
      // The written counts T, W and V of every type are added up and the skipped count is not: 1 +
      // 2 + 4 + 16 = 23. With true the 16 of PBP is left out, which gives 7.
      Assert.Equal(23, writer.CountWritten());
      Assert.Equal(7, writer.CountWritten(true));
      writer.ResetCounters();
      Assert.Equal(0, writer.CountWritten());
    }

    [Fact]
    public void MemoryLoggerVangtMeldingenOp()
    {
      MemoryLogger logger = new MemoryLogger();
      log4net.LogManager.GetLogger(typeof(RegelsTests)).Info("eerste");
      log4net.LogManager.GetLogger("ander").Warn("tweede");
      // Messages from any logger are gathered in order and joined by Environment.NewLine, without
      // level or logger name.
      Assert.Equal("eerste" + System.Environment.NewLine + "tweede", logger.GetLog());
      logger.Close();
    }

    [Fact]
    public void RegistryGeeftHkcuVoorHklm()
    {
      string sleutel = @"SOFTWARE\CydaNor\TorlaTecTests";
      Assert.True(Registry.SetHKLMRegistry(sleutel, "Waarde", "machine"));
      Assert.Equal("machine", Registry.GetRegistry(sleutel, "Waarde"));
      Assert.True(Registry.SetRegistry(sleutel, "Waarde", "gebruiker"));
      // The user's value wins over the machine's value under the same key.
      Assert.Equal("gebruiker", Registry.GetRegistry(sleutel, "Waarde"));
      Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(sleutel);
      // Passing false lets the delete go through even if the machine key is missing.
      Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(sleutel, false);
    }
  }
}
