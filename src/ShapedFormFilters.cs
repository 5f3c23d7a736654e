/*
 * Builds a dialog with two filter lists. The caller sets EntiteitFilter and BronhouderFilter and
 * then shows the form, and the Load handler ticks each row whose code those filters let through.
 * Load fills the two entry lists and the two list boxes side by side, so a row index in a box is
 * also an index into its entry list. OnOk turns the ticked indices of each box into a filter
 * string through MaakFilter. Cancel has no handler and leaves both properties as they were set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorlaTec
{
    /// <summary>
    /// The filter dialog of the export: the object types of the chosen datasets and the source
    /// holders of the schema, each ticked when the filter lets it through. OK writes both filters
    /// back, empty when every row is ticked.
    /// </summary>
    public partial class ShapedFormFilters : Form
    {
        /// <summary>
        /// These are kept from the constructor and read only in Load, so nothing is queried before
        /// the form is shown.
        /// </summary>
        OraTest ot;
        List<string> lstDatasets;
        string strAdministratie;
        string strSchema;

        /// <summary>
        /// Each list holds one entry per list-box row, added in the same order, because MaakFilter
        /// looks codes up by row index.
        /// </summary>
        List<EntiteitFilterEntry> lstEntiteiten = new List<EntiteitFilterEntry>();
        List<BronhouderFilterEntry> lstBronhouders = new List<BronhouderFilterEntry>();

        public string EntiteitFilter { get; set; }
        public string BronhouderFilter { get; set; }

        public ShapedFormFilters(OraTest ot, List<string> lstDatasets, string strAdministratie, string strSchema)
        {
            this.ot = ot;
            this.lstDatasets = lstDatasets;
            this.strAdministratie = strAdministratie;
            this.strSchema = strSchema;
            InitializeComponent();
        }

        private void ShapedFormFilters_Load(object sender, EventArgs e)
        {
            FilterString entiteitFilter = new FilterString(EntiteitFilter);
            NgmImgeoAdministratie administratie = new NgmImgeoAdministratie(strAdministratie);
            foreach (NgmImgeoAdministratieEntiteit entiteit in NgmImgeoAdministratieEntiteit.GetListObjecttypenPerDataset(administratie))
            {
                if (lstDatasets.Contains(entiteit.Dataset))
                {
                    EntiteitFilterEntry entry = new EntiteitFilterEntry(entiteit.Code, entiteit.Omschrijving, entiteit.Soort);
                    entry.checkStateEntiteit = entiteitFilter.IsInside(entry.Code) ? CheckState.Checked : CheckState.Unchecked;
                    lstEntiteiten.Add(entry);
                    checkedListBoxObjecttypen.Items.Add(entry.Code + " - " + entry.Naam + " (" + entry.Soort + ")", entry.checkStateEntiteit);
                }
            }

            FilterString bronhouderFilter = new FilterString(BronhouderFilter);
            foreach (string strCode in ot.Select("select distinct BRONHOUDER from " + strSchema + ".NGG_IMGEO_OBJECT_RAADPLEGEN order by BRONHOUDER"))
            {
                // When Find gives null for a code, the code still gets a row with the organisation
                // <onbekend>, so every holder found in the data can be filtered.
                BronhouderFilterEntry entry = BronhouderFilterEntry.Find(strCode) ?? new BronhouderFilterEntry(strCode, "<onbekend>", "");
                entry.checkState = bronhouderFilter.IsInside(entry.code) ? CheckState.Checked : CheckState.Unchecked;
                lstBronhouders.Add(entry);
                checkedListBoxBronhouders.Items.Add(entry.code + " - " + entry.organisatie, entry.checkState);
            }
        }

        private void OnOk(object sender, EventArgs e)
        {
            EntiteitFilter = MaakFilter(lstEntiteiten.Select(x => x.Code).ToList(), checkedListBoxObjecttypen);
            BronhouderFilter = MaakFilter(lstBronhouders.Select(x => x.code).ToList(), checkedListBoxBronhouders);
        }

        /// <summary>
        /// Empty when every row is ticked, else the ticked codes in the form that FilterString
        /// reads back, for example IN('WGD','PND').
        /// </summary>
        static string MaakFilter(List<string> codes, CheckedListBox lijst)
        {
            // With three rows all ticked, 3 == 3 gives an empty filter, which lets every code
            // through.
            if (lijst.CheckedIndices.Count == codes.Count)
            {
                return "";
            }
            // CheckedIndices come in row order: ticking rows 1 and 2 of BAK, PND, WGD gives
            // IN('PND','WGD'), and ticking none gives IN().
            return "IN(" + string.Join(",", lijst.CheckedIndices.Cast<int>().Select(i => "'" + codes[i] + "'")) + ")";
        }
    }
}
