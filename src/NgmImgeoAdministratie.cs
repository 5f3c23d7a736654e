/*
 * Loads administration records from the NGM_IMGEO_ADMINISTRATIE table through Oracle and updates
 * their message sequence number. SelectStatement and read must agree on column order. Both ask
 * OraTest for the schema version and add four columns from version 4.1 on. The constructors look a
 * record up by id, by name, or by organisation, application and name, and GetList loads all rows.
 * The dataset and entity lists load on first access and are then cached.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using System.Collections.Generic;

namespace TorlaTec
{
  public class NgmImgeoAdministratie
  {
    public long Id { get; private set; }
    public string Naam { get; private set; }
    public string Bronhoudercode { get; private set; }
    public long Berichtvolgnummer { get; private set; }
    public bool IdcActief { get; private set; }
    public string Organisatie { get; private set; }
    public string Applicatie { get; private set; }
    public long gbrId { get; private set; }
    public bool idcLeveringGebieden { get; private set; }
    public bool idcFilteren { get; private set; }
    public bool idcAutomatisch { get; private set; }
    private List<NgmImgeoAdministratieDataset> _NgmDatasetInAdministratieList;
    private List<NgmImgeoAdministratieEntiteit> _NgmAdministratieEntiteitList;

    /// <summary>
    /// Stays null until first read, then holds the rows loaded at that moment; later changes in the
    /// database are not seen through it.
    /// </summary>
    public List<NgmImgeoAdministratieDataset> NgmDatasetInAdministratieList
    {
      get
      {
        if (_NgmDatasetInAdministratieList == null)
        {
          _NgmDatasetInAdministratieList = NgmImgeoAdministratieDataset.GetList(this);
        }
        return _NgmDatasetInAdministratieList;
      }
    }
    public List<NgmImgeoAdministratieEntiteit> NgmAdministratieEntiteitList
    {
      get
      {
        if (_NgmAdministratieEntiteitList == null)
        {
          _NgmAdministratieEntiteitList = NgmImgeoAdministratieEntiteit.GetList(this);
        }
        return _NgmAdministratieEntiteitList;
      }
    }

    public static string SelectStatement()
    {
      string str = "SELECT ID,NAAM,BRONHOUDERCODE,BERICHTVOLGNUMMER,IDC_ACTIEF,ORGANISATIE,APPLICATIE";
      OraTest ot = new OraTest();
      // From version 4.1 the four extra columns come after APPLICATIE, at the positions where read
      // expects them after the first seven.
      if (ot.GetDblVersienummer() >= 4.1)
      {
        str += ",GBR_ID,IDC_LEVERING_GEBIEDEN,IDC_FILTEREN,IDC_AUTOMATISCH";
      }
      str += " FROM NGM_IMGEO_ADMINISTRATIE";
      return str;
    }

    private void read(OracleDataReader reader)
    {
      int i = 0;
      // Columns are read by position, so this order must match SelectStatement. A NULL ID reads as
      // an empty string, which makes long.Parse throw.
      Id = long.Parse(reader[i++].ToString());
      Naam = reader[i++].ToString();
      Bronhoudercode = reader[i++].ToString();
      Berichtvolgnummer = reader.IsDBNull(i) ? 0 : long.Parse(reader[i].ToString());
      ++i;
      // Only J or j counts as true; N, NULL or anything else gives false.
      IdcActief = reader[i++].ToString().Equals("J", StringComparison.InvariantCultureIgnoreCase);
      Organisatie = reader[i++].ToString();
      Applicatie = reader[i++].ToString();

      OraTest ot = new OraTest();
      // This check must give the same answer as the one in SelectStatement, or the extra columns
      // are missing or misread.
      if (ot.GetDblVersienummer() >= 4.1)
      {
        gbrId = reader.IsDBNull(i) ? 0 : long.Parse(reader[i].ToString());
        ++i;
        idcLeveringGebieden = reader[i++].ToString().Equals("J", StringComparison.InvariantCultureIgnoreCase);
        idcFilteren = reader[i++].ToString().Equals("J", StringComparison.InvariantCultureIgnoreCase);
        idcAutomatisch = reader[i++].ToString().Equals("J", StringComparison.InvariantCultureIgnoreCase);
      }
      else
      {
        // Older schemas lack these columns, so fixed defaults are used.
        gbrId = 0;
        idcLeveringGebieden = false;
        idcFilteren = false;
        idcAutomatisch = false;
      }
    }

    NgmImgeoAdministratie(OracleDataReader reader)
    {
      read(reader);
    }

    static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Any error is rethrown to the caller, so a failed query is not taken for a table without
    /// rows.
    /// </summary>
    public static List<NgmImgeoAdministratie> GetList()
    {
      List<NgmImgeoAdministratie> l = new List<NgmImgeoAdministratie>();
      OraTest ot = new OraTest();
      using (OracleCommand cmd = new OracleCommand())
      {
        cmd.Connection = ot.GetConnection();
        cmd.CommandType = CommandType.Text;
        try
        {
          cmd.CommandText = SelectStatement();
          using (OracleDataReader reader = cmd.ExecuteReader())
          {
            while (reader.Read())
            {
              l.Add(new NgmImgeoAdministratie(reader));
            }
          }
        }
        catch (Exception)
        {
          l.Clear();
          throw;
        }
      }
      return l;
    }

    public NgmImgeoAdministratie(long Id)
    {

      OraTest ot = new OraTest();
      using (OracleCommand cmd = new OracleCommand())
      {
        cmd.Connection = ot.GetConnection();
        cmd.CommandType = CommandType.Text;
        try
        {
          cmd.CommandText = SelectStatement() + " where Id=" + Id;
          using (OracleDataReader reader = cmd.ExecuteReader())
          {
            // When no row matches, the object keeps its default values: Id 0, Berichtvolgnummer 0
            // and null strings. The same holds in the other lookup constructors.
            if (reader.Read())
            {
              read(reader);
            }
          }
          return;
        }
        catch (Exception e)
        {
          throw;
        }
      }
    }

    public NgmImgeoAdministratie(string Naam)
    {

      OraTest ot = new OraTest();
      using (OracleCommand cmd = new OracleCommand())
      {
        cmd.Connection = ot.GetConnection();
        cmd.CommandType = CommandType.Text;
        cmd.BindByName = true;
        try
        {
          cmd.CommandText = SelectStatement() + " where Naam=:naam";
          // A null name is bound as NULL, and NAAM = NULL never matches in SQL, so no row is read
          // and the defaults remain.
          cmd.Parameters.Add("naam", (object)Naam ?? DBNull.Value);
          using (OracleDataReader reader = cmd.ExecuteReader())
          {
            if (reader.Read())
            {
              read(reader);
            }
          }
          return;
        }
        catch (Exception e)
        {
          throw;
        }
      }
    }

    public NgmImgeoAdministratie(string organisatie, string applicatie, string administratie)
    {

      OraTest ot = new OraTest();
      using (OracleCommand cmd = new OracleCommand())
      {
        cmd.Connection = ot.GetConnection();
        cmd.CommandType = CommandType.Text;
        cmd.BindByName = true;
        try
        {
          // Example: organisatie X, a blank applicatie and administratie Y give where
          // ORGANISATIE=:organisatie and APPLICATIE is null and NAAM=:administratie, with only two
          // parameters bound.
          cmd.CommandText = SelectStatement() + " where ORGANISATIE" + AddToQuery(cmd, "organisatie", organisatie)
            + " and APPLICATIE" + AddToQuery(cmd, "applicatie", applicatie)
            + " and NAAM" + AddToQuery(cmd, "administratie", administratie);
          using (OracleDataReader reader = cmd.ExecuteReader())
          {
            if (reader.Read())
            {
              read(reader);
            }
          }
          return;
        }
        catch (Exception e)
        {
          throw;
        }
      }
    }

    public void IncrementBerichtvolgnummer()
    {
      // The field is raised before the update runs, so it stays raised even if the update throws.
      // The update writes this object's value rather than incrementing in SQL.
      Berichtvolgnummer++;
      OraTest ot = new OraTest();
      using (OracleCommand cmd = new OracleCommand())
      {
        cmd.Connection = ot.GetConnection();
        cmd.CommandType = CommandType.Text;
        try
        {
          cmd.CommandText = "update NGM_IMGEO_ADMINISTRATIE set BERICHTVOLGNUMMER=" + Berichtvolgnummer + " where id=" + Id;
          cmd.ExecuteNonQuery();
          return;
        }
        catch (Exception e)
        {
          throw;
        }
      }
    }

    static string AddToQuery(OracleCommand cmd, string name, string value)
    {
      // Blank values, including whitespace-only ones, become an IS NULL test with no parameter.
      // Other values are bound under the given name.
      if (string.IsNullOrWhiteSpace(value))
      {
        return " is null";
      }
      cmd.Parameters.Add(name, value);
      return "=:" + name;
    }
  }
}
