/*
 * Manages one Oracle connection shared by the whole process and runs queries on it. Init splits a
 * "user/password@server" login into fields, and Connect builds the connection string from those
 * fields, opens the connection and loads system metadata. The connection and the metadata live in
 * static fields, so any OraTest instance, including the throwaway ones created by the data
 * classes, works on whatever Connect last opened until Close clears it. Callers pick one of two
 * error styles: Connect and OpvragenDatasetsEnSchemas return false and keep the message for
 * GetErrorMessage, while MultiSelect and Select throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Oracle.ManagedDataAccess.Client;

namespace TorlaTec
{
    public class OraTest
    {
        /// <summary>
        /// Static and shared by all instances: a connection opened through one OraTest is returned
        /// by GetConnection on any other instance, and Close on any instance clears it for all of
        /// them.
        /// </summary>
        private static OracleConnection con = null;
        private string m_strUserName;
        private string m_strPasswd;
        private string m_strServer;
        private string m_strLastErrorMessage;
        /// <summary>
        /// These static metadata fields are filled by OphalenMetaData during Connect and are not
        /// reset by Close.
        /// </summary>
        private static int Patch = 0;
        private static string Srid = string.Empty;
        private static string versienummer = string.Empty;
        private static string Versiedatum = string.Empty;
        private static string GlobalName = string.Empty;
        private static string NaamOmgeving = string.Empty;
        private static double DblVersienummer = 0;

        public bool Connect()
        {
            bool bRetVal = false;
            try
            {
                m_strLastErrorMessage = string.Empty;

                con = new OracleConnection();
                // Uses the fields set by Init, so Init must run first; without it the null fields
                // concatenate as empty text.
                con.ConnectionString = "User Id=" + m_strUserName + ";Password=" + m_strPasswd + ";Data Source=" + m_strServer;
                con.Open();

                // The connection counts as valid only when the server reports a non-empty version.
                // An exception from OphalenMetaData also lands in the catch, so Connect then
                // returns false and drops the connection.
                bRetVal = (con.ServerVersion.Length > 0);
                
                if( bRetVal )
                {
                    OphalenMetaData();
                }
            }
            catch (Exception e)
            {
                m_strLastErrorMessage = e.Message;
                con.Dispose();
                con = null;
                bRetVal = false;
            }

            return bRetVal;
        }

        public void Close()
        {
            if (con != null && con.ServerVersion != null && con.ServerVersion.Length > 0)
            {
                con.Close();
                con.Dispose();
            }
            // The shared field is cleared in every case, so GetConnection returns null afterwards.
            con = null;
        }

        public OracleConnection GetConnection()
        {
            return con;
        }

        /// <summary>
        /// Expects "user/password@server". Without "/" nothing is set, and a "/" with no "@" after
        /// it leaves the server empty. The password ends at the first "@" after the
        /// slash, so a password cannot contain "@".
        /// </summary>
        public void Init(string strConnectie)
        {
            string delimiter = "/";
            int spos = strConnectie.IndexOf(delimiter, 0);
            if (spos != -1)
            {
                m_strUserName = strConnectie.Substring(0, spos);
                int npos = strConnectie.IndexOf("@", spos + 1);
                if (npos == -1)
                {
                    // Login zonder systeem: het systeem blijft leeg.
                    strConnectie += "@";
                    npos = strConnectie.Length - 1;
                }
                // For "usr/pw@db", spos is 3 and npos is 6, so the password is Substring(4, 2) =
                // "pw" and the server is "db". For "usr/pw", "@" is appended to give "usr/pw@",
                // npos becomes 6, the password is "pw" and the server is Substring(7) = "".
                m_strPasswd = strConnectie.Substring(spos + 1, npos - spos - 1);
                m_strServer = strConnectie.Substring(npos + 1);
            }
        }

        /// <summary>
        /// Fills three index-aligned lists, where entry n of each list comes from the same row.
        /// IAD.ID is in the select list, so a dataset used by two administrations appears twice.
        /// Errors do not propagate: the method returns false and keeps the message.
        /// </summary>
        public bool OpvragenDatasetsEnSchemas(out List<string> lstDatasets, 
          out List<string>lstAdministraties, out List<string> lstSchemas)        
        {
            bool bRetVal = true;
            m_strLastErrorMessage = string.Empty;

            lstDatasets = new List<string>();
            lstSchemas = new List<string>();
            lstAdministraties = new List<string>();

            using (OracleCommand cmd = new OracleCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                try
                {
                    cmd.CommandText = "select distinct DST.NAAM, SCA.NAAM, IAD.ID, IAD.NAAM from NGM_IMGEO_ADM_DST_OBJECT IDO, NGM_IMGEO_ADM_DATASET IDS, " + 
                      " NGM_IMGEO_ADMINISTRATIE IAD, NGM_DATASET DST, NGM_SCHEMA SCA where IDS.ID=IDO.IDS_ID and IAD.ID=IDS.IAD_ID and DST.ID=IDS.DST_ID "+
                      "and SCA.ID=DST.SCA_id order by DST.NAAM";
                    using (OracleDataReader odr = cmd.ExecuteReader())
                    {
                        while (odr.Read())
                        {
                            string dataset = odr.GetValue(0).ToString();
                            string schema = odr.GetValue(1).ToString();
                            string administratie = odr.GetValue(3).ToString();

                            lstDatasets.Add(dataset);
                            lstSchemas.Add(schema);
                            lstAdministraties.Add(administratie);
                        }
                    }
                }
                catch (Exception e)
                {
                    m_strLastErrorMessage = e.Message;
                    bRetVal = false;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Empty or whitespace text returns an empty list without contacting the database. Each row
        /// becomes an array of aantalKolommen entries. Surplus columns are ignored and missing ones
        /// stay null, so aantalKolommen 3 on a two-column query gives [a, b, null].
        /// </summary>
        public List<string[]> MultiSelect(string CommandText, int aantalKolommen)
        {
            List<string[]> vals = new List<string[]>();
            if (!string.IsNullOrWhiteSpace(CommandText))
            {
                using (OracleCommand cmd = new OracleCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    try
                    {
                        cmd.CommandText = CommandText;
                        using (OracleDataReader odr = cmd.ExecuteReader())
                        {
                            while (odr.Read())
                            {
                                string[] tekst = new string[aantalKolommen];
                                for (int i = 0; i < aantalKolommen && i < odr.FieldCount; i++)
                                {
                                    tekst[i] = odr.GetValue(i).ToString();
                                }
                                vals.Add(tekst);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        vals.Clear();
                        // The original exception is kept as the inner exception, and the query
                        // text is added to the message.
                        throw new Exception(e.Message + "\r\nFout in DbGetList.MultiSelect()\r\n-query: " + CommandText, e);
                    }
                }
            }
            return vals;
        }

        /// <summary>
        /// Only the first column of each row is kept. DBNull converts to an empty string through
        /// ToString.
        /// </summary>
        public List<string> Select(string CommandText)
        {
            List<string> vals = new List<string>();
            if (!string.IsNullOrWhiteSpace(CommandText))
            {
                using (OracleCommand cmd = new OracleCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    try
                    {
                        cmd.CommandText = CommandText;
                        using (OracleDataReader odr = cmd.ExecuteReader())
                        {
                            while (odr.Read())
                            {
                                vals.Add(odr.GetValue(0).ToString());
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        vals.Clear();
                        throw new Exception(e.Message + "\r\nFout in DbGetList.Select()\r\n-query: " + CommandText, e);
                    }
                }
            }
            return vals;
        }

        public void OphalenMetaData()
        {
            using (OracleCommand cmd = new OracleCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                // Returns a single row from dual. The six columns are read by position below, in
                // this order: patch, srid, version number, formatted version date, service name
                // with host, and environment name.
                cmd.CommandText = @"select ngm_systeem.patch(),ngm_systeem.srid(),ngm_systeem.versienummer(),to_char(ngm_systeem.versiedatum(),'YYYY-MM-DD HH24:MI:SS'),upper(SYS_CONTEXT('USERENV', 'SERVICE_NAME', 15))||'('||SYS_CONTEXT('USERENV', 'SERVER_HOST', 15)||')',ngm_systeem.instelling('NAAM_OMGEVING') from dual";

                try
                {
                    using (OracleDataReader odr = cmd.ExecuteReader())
                    {
                        string strVersienummerDblFormat = "0.0";
                        if (odr.Read()) // alleen eerste regel ophalen
                        {
                            int index = 0;
                            // If the patch is not an integer, int.Parse throws. The catch below
                            // rethrows that exception, and when the call comes from Connect,
                            // Connect then fails.
                            Patch = int.Parse(odr.GetValue(index++).ToString());
                            Srid = odr.GetValue(index++).ToString();
                            // Commas become dots, so "5,3" and "5.3" both parse to 5.3 below. If
                            // there is no row, the default "0.0" gives 0, and unparseable text
                            // also leaves 0 because TryParse fails.
                            strVersienummerDblFormat = odr.GetValue(index++).ToString().Replace(",", ".");
                            Versiedatum = odr.GetValue(index++).ToString();
                            GlobalName = odr.GetValue(index++).ToString();
                            NaamOmgeving = odr.GetValue(index++).ToString();
                        }

                        double dblVersienummerDblFormat = 0;
                        double.TryParse(strVersienummerDblFormat, System.Globalization.NumberStyles.AllowDecimalPoint,
                          System.Globalization.CultureInfo.GetCultureInfo("en-US"), out dblVersienummerDblFormat); // CultureINfo veroorzaakt soms "." of ",' als DecimalSeparator
                        DblVersienummer = dblVersienummerDblFormat;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public bool IsVersieVoor(double versienummer, int patch)
        {
            // With version 5.3 and patch 2, IsVersieVoor(5.3, 3) is true, IsVersieVoor(5.3, 2) is
            // false and IsVersieVoor(5.2, 9) is false. The patch only counts when the version
            // numbers are exactly equal.
            return ( DblVersienummer < versienummer || (DblVersienummer == versienummer && Patch < patch) );
        }

        public double GetDblVersienummer()
        {
            return DblVersienummer;
        }

        public string GetErrorMessage()
        {
            return m_strLastErrorMessage;
        }
    }
}
