/*
 * Loads the entity settings of one administration from NGM_IMGEO_ADMIN_ENTITEIT, matching
 * organisation, application and administration name. The lazy NgmAdministratieEntiteitList
 * property uses this load. Each row becomes one object that points back to its administration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;

namespace TorlaTec
{
  public partial class NgmImgeoAdministratieEntiteit
  {
    public NgmImgeoAdministratie NgmAdministratie { get; private set; }
    public string entiteitnaam { get; private set; }
    public string selectie { get; private set; }
    public string laagnaam { get; private set; }
    public int? nauwkeurigheid { get; private set; }
    public string uitvoernaam { get; private set; }
    public string letterletter_ver { get; private set; }
    public string idKolom { get; private set; }

    private void init(NgmImgeoAdministratie adm, OracleDataReader reader)
    {
      int i = 0;
      NgmAdministratie = adm;
      // Reads by position in SelectStatement's column order; NULL text columns become empty
      // strings through ToString.
      entiteitnaam = reader[i++].ToString();
      selectie = reader[i++].ToString();
      laagnaam = reader[i++].ToString();
      // NAUWKEURIGHEID may be NULL, and then the property stays null. A non-integer value such as
      // 2.5 makes int.Parse throw.
      nauwkeurigheid = reader.IsDBNull(i) ? (int?)null : int.Parse(reader[i].ToString());
      ++i;
      uitvoernaam = reader[i++].ToString();
      letterletter_ver = reader[i++].ToString();
      idKolom = reader[i++].ToString();
    }

    /// <summary>
    /// The column order here must match init, which reads by index.
    /// </summary>
    public static string SelectStatement()
    {
      return "SELECT ENTITEITNAAM, SELECTIE, LAAGNAAM, NAUWKEURIGHEID, UITVOERNAAM, LETTERLETTER_VER, IDKOLOM FROM NGM_IMGEO_ADMIN_ENTITEIT";
    }

    NgmImgeoAdministratieEntiteit(NgmImgeoAdministratie adm, OracleDataReader reader)
    {
      init(adm, reader);
    }


    static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public static List<NgmImgeoAdministratieEntiteit> GetList(NgmImgeoAdministratie adm)
    {
      List<NgmImgeoAdministratieEntiteit> l = new List<NgmImgeoAdministratieEntiteit>();
      OraTest ot = new OraTest();
      using (OracleCommand cmd = new OracleCommand())
      {
        cmd.Connection = ot.GetConnection();
        cmd.CommandType = CommandType.Text;
        cmd.BindByName = true;
        try
        {
          cmd.CommandText = SelectStatement()
            + " where ORGANISATIE=:organisatie and "
            + "APPLICATIE=:applicatie and "
            + "ADMINISTRATIE=:administratie";
          // Null administration fields are bound as NULL and then match no row, giving an empty
          // list.
          cmd.Parameters.Add("organisatie", (object)adm.Organisatie ?? DBNull.Value);
          cmd.Parameters.Add("applicatie", (object)adm.Applicatie ?? DBNull.Value);
          cmd.Parameters.Add("administratie", (object)adm.Naam ?? DBNull.Value);
          using (OracleDataReader reader = cmd.ExecuteReader())
          {
            while (reader.Read())
            {
              l.Add(new NgmImgeoAdministratieEntiteit(adm, reader));
            }
          }
          return l;
        }
        catch (Exception e)
        {
          throw;
        }
      }
    }
  }
}
