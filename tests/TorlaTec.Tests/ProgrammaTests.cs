/*
 * Runs the program through the start script for help, version and a wrong argument, each of which
 * ends with exit code 1, and calls the COM class directly.
 */
using System.Collections.Generic;
using Xunit;

namespace TorlaTec.Tests
{
  /// <summary>
  /// The command line's help, version and wrong items, and the COM class.
  /// </summary>
  [Collection("NGdW")]
  public class ProgrammaTests
  {
    [Theory]
    [InlineData("-h", "-t <YYYYMMDD [HH:MM]>\tDatum + tijd")]
    [InlineData("-v", "Versie 1.0")]
    [InlineData("-c x y", "Ongeldige parameter: y")]
    public void CommandlineGeeftTekstEnEindigtMetCode1(string argumenten, string verwacht)
    {
      string uitvoer;
      Assert.Equal(1, Database.Start(argumenten, out uitvoer));
      Assert.Contains(verwacht, uitvoer);
    }

    [Fact]
    public void ComKlasseAntwoordtMetFoutEnGeeftEventDoor()
    {
      TorlaTec torlaTec = new TorlaTec();
      Assert.Equal("<error><subject>Exporteer</subject><message>Commando voor ShapeExport niet herkend</message></error>",
        ((ITorlaTecInterface)torlaTec).TorlaTecCommand("Exporteer", "<dataset/>"));

      // Firing before anyone subscribes must not throw, and that event reaches no one.
      torlaTec.FireShapeExportEvent("Zonder", "abonnees");
      List<string> ontvangen = new List<string>();
      torlaTec.TorlaTecEvent += (strEvent, strParameters) => ontvangen.Add(strEvent + ":" + strParameters);
      torlaTec.FireShapeExportEvent("ShapeExport", "<gereed/>");
      // A handler added afterwards gets only the later event.
      Assert.Equal(new[] { "ShapeExport:<gereed/>" }, ontvangen);
    }
  }
}
