/*
 * Loads the datasets linked to one administration from NGM_IMGEO_ADMIN_DATASET, matching its
 * organisation, application and name. The administration's lazy NgmDatasetInAdministratieList
 * property calls GetList and caches the result.
 */
using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System.Reflection;

namespace TorlaTec
{
  public partial class NgmImgeoAdministratieDataset
  {
    public NgmImgeoAdministratie NgmAdministratie { get; private set; }
    public string organisatie { get; private set; }
    public string applicatie { get; private set; }
    public string administratie { get; private set; }
    public string dataset { get; private set; }

    public static string SelectStatement()
    {
      return "SELECT ORGANISATIE,APPLICATIE,ADMINISTRATIE,DATASET FROM NGM_IMGEO_ADMIN_DATASET";
    }

    private void init(NgmImgeoAdministratie adm, OracleDataReader reader)
    {
      int i = 0;
      NgmAdministratie = adm;
      // These are direct string casts, so a NULL column arrives as DBNull and the cast throws
      // InvalidCastException. The ToString reads used for the other tables do not throw in that
      // case.
      organisatie = (string)reader[i++];
      applicatie = (string)reader[i++];
      administratie = (string)reader[i++];
      dataset = (string)reader[i++];
    }

    NgmImgeoAdministratieDataset(NgmImgeoAdministratie adm, OracleDataReader reader)
    {
      init(adm, reader);
    }

    static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public static List<NgmImgeoAdministratieDataset> GetList(NgmImgeoAdministratie adm)
    {
      List<NgmImgeoAdministratieDataset> l = new List<NgmImgeoAdministratieDataset>();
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
          // A null administration field is bound as NULL, and a comparison with = never matches
          // NULL in SQL. Such an administration therefore gets an empty list, unlike the IS NULL
          // matching that AddToQuery produces.
          cmd.Parameters.Add("organisatie", (object)adm.Organisatie ?? DBNull.Value);
          cmd.Parameters.Add("applicatie", (object)adm.Applicatie ?? DBNull.Value);
          cmd.Parameters.Add("administratie", (object)adm.Naam ?? DBNull.Value);
          using (OracleDataReader reader = cmd.ExecuteReader())
          {
            while (reader.Read())
            {
              // Each row keeps a reference to the administration it was loaded for.
              l.Add(new NgmImgeoAdministratieDataset(adm, reader));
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
