/*
 * Holds a table of entity types keyed by three-letter code, builds the output folder and file
 * path, and keeps error, warning and per-entity write counters. The constructor fills the entity
 * table before it resets the counters, because ResetCounters walks that table. MapBasisLan comes
 * from the constructor, and MapFilenaam and Filenaam are set afterwards. CheckDirectory,
 * GetFullFilename and BestaatUitvoerBestand all combine these same parts. CountWritten,
 * GetEntiteitList and GetEntiteitNaam read the table the constructor built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace TorlaTec
{
  using codeList = System.Collections.Generic.Dictionary<string, string>;

  public partial class ImgeoWriter : IDisposable
  {
    /// <summary>
    /// Error and warning totals, zeroed by ResetCounters together with each entity's counters.
    /// </summary>
    public int ErrorCount;
    public int WarnCount;
    public string MapBasisLan;
    public bool SchrijfNaarDatabase;

    /// <summary>
    /// Date masks in Oracle TO_CHAR syntax: a compact timestamp, and a CityGML one with a quoted
    /// literal T between the date and the time.
    /// </summary>
    const string tijdstipformatStUF = "YYYYMMDDhh24miss";
    const string tijdstipformatCityGml = "YYYY-MM-DD\"T\"hh24:mi:ss";

    XmlWriter xml = null;
    FileStream fs = null;

    private bool StUFhorizontaal = false;
    private bool mtvHorizontaalDi01 = false;

    /// <summary>
    /// Forwards to the virtual overload, which a subclass can override to add its own cleanup.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    enum MutatieActie
    {
      Vervallen, Was, Wordt, Toevoegen
    }
    public string MapFilenaam = "";
    public string Filenaam = "";
    public List<string> CommentList = new List<string>();
    public string toelichting = "";
    public string functioneleIdentificatie = "";
    public bool pbpNietAanmaken;
    public bool pbpAlleenAanmaken = false;
    public bool pbpGeforceerdAanmaken = false;
    /// <summary>
    /// Entity info keyed by three-letter code, such as PND for Pand. The constructor fills it once,
    /// and the counter and lookup methods share it.
    /// </summary>
    Dictionary<string, ImgeoEntiteitInfo> ImgeoEntiteitInfoDictionary =
      new Dictionary<string, ImgeoEntiteitInfo>();
    private string noValueGeenWaarde = "geenWaarde";
    private string noValueWaardeOnbekend = "waardeOnbekend";
    private string codeSpaceBase = "http://www.geostandaarden.nl/imgeo/def/2.1";
    private string ImgeoPrefix = "imgeo";
    private string StufPrefix = "StUF";
    /// <summary>
    /// Static fields are set before any instance exists, so this initializer can use the namespace
    /// constant declared further down.
    /// </summary>
    private string ns_imgeo = ns_imgeoStUF111;
    private bool StUF0310 = true;

    public ImgeoWriter(string bronhouder, string mapBasisLan, string urlBasis)
    {
      Bronhouder = bronhouder;
      MapBasisLan = mapBasisLan;
      UrlBasis = urlBasis;
      ns_imgeo = ns_imgeoStUF111;
      StUF0310 = true;
      StUFhorizontaal = false;
      mtvHorizontaalDi01 = false;
      // Must come before ResetCounters, which zeroes the counters on the entries this call
      // creates.
      CreateImgeoEntiteitInfoDictionary();
      ResetCounters();
    }

    public string Bronhouder { get; set; }
    public string UrlBasis { get; private set; }

    public void CheckDirectory(string name)
    {
      // Directory.CreateDirectory also creates missing parent folders, so one call builds a whole
      // nested path.
      if (!Directory.Exists(name))
      {
        Directory.CreateDirectory(name);
      }
    }

    public void CheckDirectory()
    {
      // Path.Combine drops earlier parts when a later part is rooted, so an absolute MapFilenaam
      // replaces MapBasisLan entirely.
      CheckDirectory(Path.Combine(MapBasisLan, MapFilenaam));
    }

    public List<string[]> GetEntiteitList()
    {
      List<string[]> l = new List<string[]>();
      foreach (var i in ImgeoEntiteitInfoDictionary)
      {
        // Each pair holds the code first and the entity name second, for example PND and Pand.
        l.Add(new string[] { i.Key, i.Value.imgeoEntiteitnaam });
      }
      return l;
    }

    public string GetEntiteitNaam(string entiteit)
    {
      try
      {
        // An unknown or null code throws here, and the catch turns that into the empty-string
        // result below.
        ImgeoEntiteitInfo imgeoEntiteitInfo = ImgeoEntiteitInfoDictionary[entiteit];
        if (imgeoEntiteitInfo != null)
        {
          return imgeoEntiteitInfo.imgeoEntiteitnaam;
        }
      }
      catch
      {
      }
      return "";
    }

    public void ResetCounters()
    {
      ErrorCount = 0;
      WarnCount = 0;
      foreach (var i in ImgeoEntiteitInfoDictionary)
      {
        i.Value.countSkipped = 0;
        i.Value.countWritten_T = 0;
        i.Value.countWritten_W = 0;
        i.Value.countWritten_V = 0;
      }
    }

    public int CountWritten(bool skipPBP = false)
    {
      int count = 0;
      foreach (var i in ImgeoEntiteitInfoDictionary)
      {
        // With skipPBP set, only the PBP entry is left out, and skipped counts are never added.
        // Example: if PBP wrote 5 and the others wrote 10 in total, the result is 15, or 10 with
        // skipPBP.
        if (!skipPBP || !i.Key.Equals("PBP"))
        {
          count += i.Value.countWritten_T;
          count += i.Value.countWritten_W;
          count += i.Value.countWritten_V;
        }
      }
      return count;
    }
    public string GetFullFilename()
    {
      // The same folder as the parameterless CheckDirectory, plus the file name.
      return Path.Combine(MapBasisLan, MapFilenaam, Filenaam);
    }

    public bool BestaatUitvoerBestand()
    {
      return File.Exists(GetFullFilename());
    }

    /// <summary>
    /// Second argument: null derives the type code from the entity name, an empty string gives no
    /// type code, and any other text replaces the name inside it. The third and fourth arguments
    /// give the CityGML class and namespace where one is set. The indexer overwrites an existing
    /// key instead of throwing.
    /// </summary>
    private void CreateImgeoEntiteitInfoDictionary()
    {
      ImgeoEntiteitInfoDictionary["BAK"] = new ImgeoEntiteitInfo("Bak", null, null, null);
      ImgeoEntiteitInfoDictionary["BRD"] = new ImgeoEntiteitInfo("Bord", null, null, null);
      ImgeoEntiteitInfoDictionary["BRT"] = new ImgeoEntiteitInfo("Buurt", "", null, null);
      ImgeoEntiteitInfoDictionary["BTD"] = new ImgeoEntiteitInfo("BegroeidTerreindeel", "", "PlantCover", ns_veg);
      ImgeoEntiteitInfoDictionary["FUG"] = new ImgeoEntiteitInfo("FunctioneelGebied", null, null, null);
      ImgeoEntiteitInfoDictionary["GBI"] = new ImgeoEntiteitInfo("GebouwInstallatie", null, "BuildingInstallation", ns_bui);
      ImgeoEntiteitInfoDictionary["INS"] = new ImgeoEntiteitInfo("Installatie", null, null, null);
      ImgeoEntiteitInfoDictionary["KST"] = new ImgeoEntiteitInfo("Kast", null, null, null);
      ImgeoEntiteitInfoDictionary["KWD"] = new ImgeoEntiteitInfo("Kunstwerkdeel", "Kunstwerk", null, null);
      ImgeoEntiteitInfoDictionary["LDE"] = new ImgeoEntiteitInfo("Leidingelement", "", null, null);
      ImgeoEntiteitInfoDictionary["LDG"] = new ImgeoEntiteitInfo("Leiding", "", null, null);
      ImgeoEntiteitInfoDictionary["MST"] = new ImgeoEntiteitInfo("Mast", null, null, null);
      ImgeoEntiteitInfoDictionary["OBD"] = new ImgeoEntiteitInfo("Overbruggingsdeel", null, "BridgeConstructionElement", ns_bri);
      ImgeoEntiteitInfoDictionary["OBW"] = new ImgeoEntiteitInfo("OverigBouwwerk", null, null, null);
      ImgeoEntiteitInfoDictionary["OCO"] = new ImgeoEntiteitInfo("OngeclassificeerdObject", "", null, null);
      ImgeoEntiteitInfoDictionary["OPR"] = new ImgeoEntiteitInfo("OpenbareRuimte", "", null, null);
      ImgeoEntiteitInfoDictionary["ORL"] = new ImgeoEntiteitInfo("OpenbareRuimteLabel", "", null, null);
      ImgeoEntiteitInfoDictionary["OSH"] = new ImgeoEntiteitInfo("OverigeScheiding", "Scheiding", null, null);
      ImgeoEntiteitInfoDictionary["OTD"] = new ImgeoEntiteitInfo("OnbegroeidTerreindeel", "", null, null);
      ImgeoEntiteitInfoDictionary["OWG"] = new ImgeoEntiteitInfo("OndersteunendWegdeel", "", "AuxiliaryTrafficArea", ns_tra);
      ImgeoEntiteitInfoDictionary["OWT"] = new ImgeoEntiteitInfo("OndersteunendWaterdeel", null, null, null);
      ImgeoEntiteitInfoDictionary["PAL"] = new ImgeoEntiteitInfo("Paal", null, null, null);
      ImgeoEntiteitInfoDictionary["PND"] = new ImgeoEntiteitInfo("Pand", "", "BuildingPart", ns_bui);
      ImgeoEntiteitInfoDictionary["PBP"] = new ImgeoEntiteitInfo("Plaatsbepalingspunt", "", null, null);
      ImgeoEntiteitInfoDictionary["PUT"] = new ImgeoEntiteitInfo("Put", null, null, null);
      ImgeoEntiteitInfoDictionary["SHD"] = new ImgeoEntiteitInfo("Scheiding", null, null, null);
      ImgeoEntiteitInfoDictionary["SNS"] = new ImgeoEntiteitInfo("Sensor", null, null, null);
      ImgeoEntiteitInfoDictionary["SPR"] = new ImgeoEntiteitInfo("Spoor", "", "Railway", ns_tra);
      ImgeoEntiteitInfoDictionary["STD"] = new ImgeoEntiteitInfo("Stadsdeel", "", null, null);
      ImgeoEntiteitInfoDictionary["STM"] = new ImgeoEntiteitInfo("Straatmeubilair", null, null, null);
      ImgeoEntiteitInfoDictionary["TND"] = new ImgeoEntiteitInfo("Tunneldeel", "", "TunnelPart", ns_tu);
      ImgeoEntiteitInfoDictionary["VGO"] = new ImgeoEntiteitInfo("VegetatieObject", null, "SolitaryVegetationObject", ns_veg);
      ImgeoEntiteitInfoDictionary["WGD"] = new ImgeoEntiteitInfo("Wegdeel", "", "TrafficArea", ns_tra);
      ImgeoEntiteitInfoDictionary["WSP"] = new ImgeoEntiteitInfo("Waterschap", "", null, null);
      ImgeoEntiteitInfoDictionary["WTD"] = new ImgeoEntiteitInfo("Waterdeel", "Water", null, null);
      ImgeoEntiteitInfoDictionary["WTI"] = new ImgeoEntiteitInfo("Waterinrichtingselement", "Waterinrichting", null, null);
      ImgeoEntiteitInfoDictionary["WGI"] = new ImgeoEntiteitInfo("Weginrichtingselement", "Weginrichting", null, null);
      ImgeoEntiteitInfoDictionary["WYK"] = new ImgeoEntiteitInfo("Wijk", "", null, null);
    }

    /// <summary>
    /// Namespace URIs for the XML output, shared by all instances.
    /// </summary>
    static string ns_gb = "http://www.logius.nl/digikoppeling/gb/2010/10";
    static string ns_imgeoGML = "http://www.geostandaarden.nl/imgeo/2.1";
    static string ns_cit = "http://www.opengis.net/citygml/2.0";
    static string ns_cif = "http://www.opengis.net/citygml/cityfurniture/2.0";
    static string ns_lu = "http://www.opengis.net/citygml/landuse/2.0";
    static string ns_tra = "http://www.opengis.net/citygml/transportation/2.0";
    static string ns_tu = "http://www.opengis.net/citygml/tunnel/2.0";
    static string ns_veg = "http://www.opengis.net/citygml/vegetation/2.0";
    static string ns_wat = "http://www.opengis.net/citygml/waterbody/2.0";
    static string ns_bri = "http://www.opengis.net/citygml/bridge/2.0";
    static string ns_bui = "http://www.opengis.net/citygml/building/2.0";
    static string ns_xlink = "http://www.w3.org/1999/xlink";
    static string ns_xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static string ns_gml = "http://www.opengis.net/gml";
    static string ns_imgeoStUF111 = "http://www.geostandaarden.nl/imgeo/2.1/stuf-imgeo";
    static string ns_imgeoStUF120 = "http://www.geostandaarden.nl/imgeo/2.1/stuf-imgeo/1.2";
    static string ns_imgeoStUF130 = "http://www.geostandaarden.nl/imgeo/2.1/stuf-imgeo/1.3";
    static string ns_geobor = "http://register.geostandaarden.nl/imgeo/2.1/geobor/1.0";
    static string ns_StUF = "http://www.egem.nl/StUF/StUF0301";
  }
}
