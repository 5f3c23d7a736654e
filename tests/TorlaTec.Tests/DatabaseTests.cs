/*
 * Checks what OraTest and the classes built on it read from the sample database, which is started
 * once for the collection. Some tests change the version or the PATCH setting in the database.
 * Dispose, which xUnit calls after each test, sets both back so the next test starts from version
 * 4.3 and PATCH 2.
 */
using System;
using System.Linq;
using Xunit;

namespace TorlaTec.Tests
{
  /// <summary>
  /// What the program reads from the NGdW database: the connection and queries of OraTest, the
  /// administrations with their lists at each version, and the source holders.
  /// </summary>
  [Collection("NGdW")]
  public class DatabaseTests : IDisposable
  {
    public void Dispose()
    {
      Database.ZetInstelling("PATCH", "2");
      Database.ZetVersie("4.3");
    }

    [Fact]
    public void OraTestVerbindtEnVraagtOp()
    {
      OraTest ot = new OraTest();
      ot.Init("ngdw/fout@" + Database.Systeem);
      // A wrong password makes Connect return false and leaves no connection behind.
      Assert.False(ot.Connect());
      Assert.Null(ot.GetConnection());

      // The login is right, but the version data cannot be read.
      Database.ZetInstelling("PATCH", DBNull.Value);
      ot.Init("ngdw/NgdW-2026@" + Database.Systeem);
      Assert.False(ot.Connect());
      Assert.Null(ot.GetConnection());
      // PATCH is set back straight away, and not only in Dispose, because Verbind below must
      // connect.
      Database.ZetInstelling("PATCH", "2");

      ot = Database.Verbind();
      Assert.Equal(4.3, ot.GetDblVersienummer());
      // With version 4.3 and PATCH 2, asking about 4.3 patch 2 gives false and about 4.3 patch 3
      // gives true, so an equal version does not count as earlier.
      Assert.False(ot.IsVersieVoor(4.3, 2));
      Assert.True(ot.IsVersieVoor(4.3, 3));

      Assert.Equal(new[] { "BAK", "PND", "SHD", "WGD" }, ot.Select("select CODE from NGM_IMGEO_ADM_OBJECTTYPE order by CODE"));
      // Asking for three columns from a two-column query gives a row of three with null in the
      // last place.
      string[] rij = ot.MultiSelect("select CODE, OMSCHRIJVING from NGM_IMGEO_ADM_OBJECTTYPE where ID=1", 3).Single();
      Assert.Equal(new[] { "WGD", "Wegdeel", null }, rij);
      Exception fout = Assert.Throws<Exception>(() => ot.Select("select ONBEKEND from dual"));
      Assert.EndsWith("-query: select ONBEKEND from dual", fout.Message);
    }

    [Fact]
    public void AdministratieWordtPerVersieGelezen()
    {
      Database.ZetVersie("4.1");
      NgmImgeoAdministratie administratie = new NgmImgeoAdministratie("BGT Groningen");
      Assert.Equal(1, administratie.Id);
      Assert.Equal("G0014", administratie.Bronhoudercode);
      Assert.True(administratie.IdcActief);
      Assert.Equal(7, administratie.gbrId);
      Assert.True(administratie.idcFilteren);
      Assert.False(administratie.idcAutomatisch);

      // The same administration is read again at 4.0, where gbrId and idcFilteren come back as 0
      // and false.
      Database.ZetVersie("4.0");
      administratie = new NgmImgeoAdministratie(1);
      Assert.Equal("BGT Groningen", administratie.Naam);
      Assert.Equal(0, administratie.gbrId);
      Assert.False(administratie.idcFilteren);
      Assert.Single(NgmImgeoAdministratie.GetList());
    }

    [Fact]
    public void AdministratieGeeftDatasetsEntiteitenEnVolgnummer()
    {
      Database.Verbind();
      NgmImgeoAdministratie administratie = new NgmImgeoAdministratie("Gemeente Groningen", "NGdW", "BGT Groningen");
      Assert.Equal(new[] { "BGT_CENTRUM", "BGT_NOORD" }, administratie.NgmDatasetInAdministratieList.Select(d => d.dataset));
      Assert.Equal(new int?[] { 3, null }, administratie.NgmAdministratieEntiteitList.Select(e => e.nauwkeurigheid));
      Assert.Equal(0, new NgmImgeoAdministratie("", "NGdW", "BGT Groningen").Id);

      // A new OraTest closes the shared connection, so the entity list throws until Verbind
      // connects again.
      new OraTest().Close();
      Assert.ThrowsAny<Exception>(() => NgmImgeoAdministratieEntiteit.GetListObjecttypenPerDataset(administratie));
      Database.Verbind();

      long volgnummer = administratie.Berichtvolgnummer;
      administratie.IncrementBerichtvolgnummer();
      // A fresh read by id sees the increment, so it was stored in the database.
      Assert.Equal(volgnummer + 1, new NgmImgeoAdministratie(1).Berichtvolgnummer);
    }

    [Fact]
    public void BronhouderKomtUitTabelOfEigenLijst()
    {
      Database.Verbind();
      Assert.Equal("Gemeente Groningen", BronhouderFilterEntry.Find("G0014").organisatie);
      Assert.Null(BronhouderFilterEntry.Find("G0003"));

      // At 4.2 the organisation name comes from another source, and an unknown code gives
      // <onbekend> instead of null.
      Database.ZetVersie("4.2");
      Assert.Equal("Groningen", BronhouderFilterEntry.Find("G0014").organisatie);
      Assert.Equal("<onbekend>", BronhouderFilterEntry.Find("X0000").organisatie);
    }
  }
}
