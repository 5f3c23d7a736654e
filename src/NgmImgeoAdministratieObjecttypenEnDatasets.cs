/*
 * Loads, for one administration selected by its Id, the object types per dataset and the datasets
 * with their schemas from Oracle tables linked through link tables. Each static list method builds
 * a fixed SQL query, binds the administration Id, reads every row and turns it into an object
 * through a private constructor that reads the columns by position. Both methods take their
 * connection from OraTest's shared static connection, so OraTest.Connect must have succeeded
 * before either is called. Query errors reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.Windows.Forms;

namespace TorlaTec
{
    public partial class NgmImgeoAdministratieEntiteit
    {
        public string Dataset { get; private set; }           // select DST.NAAM 
        public string Code { get; private set; }              // select IAO.CODE
        public string Omschrijving { get; private set; }      // select IAO.OMSCHRIJVING
        public string Soort { get; private set; }             // select IAO.SOORT 
        public bool IdcLeveren { get; private set; }          // select IDO.IDC_LEVEREN 

        /// <summary>
        /// Columns are read by position in the order Dataset, Code, Omschrijving, Soort,
        /// IdcLeveren, which must match the select list below; reordering that list would shift
        /// every property.
        /// </summary>
        private NgmImgeoAdministratieEntiteit(OracleDataReader reader)             
        {
            int i = 0;
            this.Dataset = reader.GetString(i++).Trim();
            this.Code = reader.GetString(i++).Trim();
            this.Omschrijving = reader.GetString(i++).Trim();
            this.Soort = reader.GetString(i++).Trim();
            // True only when the IDC_LEVEREN text starts with an uppercase "J", so "J" or "Ja"
            // give true, while "j", "N" or an empty string give false.
            this.IdcLeveren = (reader.GetString(i++).StartsWith("J")); 
        }


        /// <summary>
        /// Returns the object types of one administration ordered by dataset name and code. Query
        /// errors are rethrown to the caller.
        /// </summary>
        public static List<NgmImgeoAdministratieEntiteit> GetListObjecttypenPerDataset(NgmImgeoAdministratie ngmImgeoAdministratie)
        {
            List<NgmImgeoAdministratieEntiteit> ngmImgeoAdministratieEntiteiten = new List<NgmImgeoAdministratieEntiteit>();
            // The joins give one row per object type per dataset in the administration, and
            // sorting by dataset name first keeps each dataset's rows together.
            string strSQL = "select  DST.NAAM, IAO.CODE, IAO.OMSCHRIJVING, IAO.SOORT, IDO.IDC_LEVEREN "+
   "From NGM_IMGEO_ADM_OBJECTTYPE IAO,NGM_IMGEO_ADM_DST_OBJECT IDO,NGM_IMGEO_ADM_DATASET IDS,NGM_IMGEO_ADMINISTRATIE IAD,NGM_DATASET DST "+
  "where IAO.ID=IDO.IAO_ID and IDS.ID=IDO.IDS_ID and IAD.ID=IDS.IAD_ID and DST.ID=IDS.DST_ID "+
    "and IAD.ID=:iadId"+
" order by DST.NAAM, IAO.CODE";

            OraTest clsOraTest = new OraTest();

            using (OracleCommand cmd = new OracleCommand())
            {
                // OraTest keeps its connection in a static field, so this uses whatever connection
                // was last opened by Connect; if none is open the command has no connection and
                // the failure is rethrown by the catch below.
                cmd.Connection = clsOraTest.GetConnection();
                cmd.CommandType = CommandType.Text;
                // A null ngmImgeoAdministratie throws here, before any query runs.
                cmd.Parameters.Add(new OracleParameter("iadId", ngmImgeoAdministratie.Id));

                try
                {
                    cmd.CommandText = strSQL;
                    using (OracleDataReader odr = cmd.ExecuteReader())                
                    {
                        while( odr.Read() )
                        {
                            ngmImgeoAdministratieEntiteiten.Add( new NgmImgeoAdministratieEntiteit(odr) );
                        }
                    }
                }
                catch( Exception )
                {
                    throw;
                }
            }

            return ngmImgeoAdministratieEntiteiten;
        }
    }

    public partial class NgmImgeoAdministratieDataset
    {
        public string Naam { get; private set; }         // select DST.NAAM
        public string Schema { get; private set; }       // select SCA.NAAM
        public long IadId { get; private set; }          // select IAD.ID 

        public NgmImgeoAdministratie ngmImgeoAdministratie { get; private set; }

        /// <summary>
        /// Columns 0, 1 and 2 follow the select list of GetListDatasetsMetSchema. IadId goes
        /// through GetValue().ToString() and long.Parse, so any numeric type the provider returns
        /// works as long as its text is a whole number, for example "12" gives 12.
        /// </summary>
        private NgmImgeoAdministratieDataset(OracleDataReader reader, NgmImgeoAdministratie ngmImgeoAdministratie)        
        {
            this.Naam = reader.GetString( 0 );       // DST.NAAM 
            this.Schema = reader.GetString( 1 );     // SCA.NAAM 
            this.IadId = long.Parse( reader.GetValue( 2 ).ToString() );
            this.ngmImgeoAdministratie = ngmImgeoAdministratie;
        }



        /// <summary>
        /// Like the object type list, errors here are rethrown to the caller.
        /// </summary>
        public static List<NgmImgeoAdministratieDataset> GetListDatasetsMetSchema(NgmImgeoAdministratie ngmImgeoAdministratie)
        {
            List<NgmImgeoAdministratieDataset> ngmImgeoAdministratieDatasets = new List<NgmImgeoAdministratieDataset>();
            // The link table has one row per object type, and the select list does not include the
            // object type, so distinct reduces the result to one row per dataset and schema.
            string strSQL = "select distinct DST.NAAM, SCA.NAAM, IAD.ID " +        
  "from NGM_IMGEO_ADM_DST_OBJECT IDO, NGM_IMGEO_ADM_DATASET IDS,NGM_IMGEO_ADMINISTRATIE IAD, NGM_DATASET DST, NGM_SCHEMA SCA "+
 "where IDS.ID=IDO.IDS_ID and IAD.ID=IDS.IAD_ID and DST.ID=IDS.DST_ID and SCA.ID=DST.SCA_id "+
   "and IAD.ID=:iadId"+
" order by DST.NAAM";

            OraTest clsOraTest = new OraTest();

            using (OracleCommand cmd = new OracleCommand())
            {
                cmd.Connection = clsOraTest.GetConnection();
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new OracleParameter("iadId", ngmImgeoAdministratie.Id));

                try
                {
                    cmd.CommandText = strSQL;
                    using (OracleDataReader odr = cmd.ExecuteReader())                
                    {
                        while( odr.Read() )
                        {
                            // Each dataset keeps a reference to the administration it was loaded
                            // for.
                            ngmImgeoAdministratieDatasets.Add( new NgmImgeoAdministratieDataset(odr, ngmImgeoAdministratie) );
                        }
                    }
                }
                catch( Exception )
                {
                    throw;
                }
            }

            return ngmImgeoAdministratieDatasets;
        }

    }
}
