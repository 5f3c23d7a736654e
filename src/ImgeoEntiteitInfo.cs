/*
 * Describes one entity type for the writer: its names, an optional CityGML class and namespace,
 * the code space its type code is built from, and its write and skip counters.
 */
using System;
using System.Collections.Generic;

namespace TorlaTec
{
  using codeList = System.Collections.Generic.Dictionary<string, string>;

  public class ImgeoEntiteitInfo
  {
    public string GeomNaam;
    public string iovId;
    public int countWritten_W, countWritten_T, countWritten_V, countSkipped;

    public string imgeoEntiteitnaam { get; private set; }
    public string cityGmlEntiteitnaam { get; private set; }
    public string ns { get; private set; }
    private readonly string codeSpace;
    private readonly bool codeSpaceAvailable;

    /// <summary>
    /// A null CodeSpace falls back to the entity name, so Bak gives #TypeBak, while Kunstwerkdeel
    /// with Kunstwerk gives #TypeKunstwerk. An empty CodeSpace makes this property and
    /// codeSpaceTypePlus null.
    /// </summary>
    public string codeSpaceType
    {
      get
      {
        return codeSpaceAvailable ? "#Type" + (codeSpace == null ? imgeoEntiteitnaam : codeSpace) : null;
      }
    }

    public string codeSpaceTypePlus
    {
      get
      {
        return codeSpaceAvailable ? codeSpaceType + "Plus" : null;
      }
    }

    public string BgtType = "";

    public ImgeoEntiteitInfo(string Entiteitnaam, string CodeSpace, string CityGmlEntiteitnaam, string Ns)
    {
      imgeoEntiteitnaam = Entiteitnaam;
      codeSpace = CodeSpace;
      if (CodeSpace != null && CodeSpace.Length == 0)
      {
        codeSpaceAvailable = false;
      }
      else
      {
        codeSpaceAvailable = true;
      }
      cityGmlEntiteitnaam = CityGmlEntiteitnaam;
      ns = Ns;
    }
  }
}
