/*
 * Describes one entity in a filter list. Code and Naam are fixed at construction, while Soort and
 * Aantal can change. Three separate check states are kept.
 */
using System.Windows.Forms;

namespace TorlaTec
{
    public class EntiteitFilterEntry
    {
        //---------------------------------------------------------------------
        public CheckState checkStateEntiteit { get; set; }
        public CheckState checkStateEntiteitOrg { get; set; }
        public CheckState checkStateBeheerderFilter { get; set; }

        public string Code { get; private set; }
        public string Naam { get; private set; }
        public string Soort { get; set; }
        public int Aantal { get; set; }

        //---------------------------------------------------------------------
        public EntiteitFilterEntry(string code, string naam, string soort)
        {
            // A new entry starts checked in both entity states and unchecked for the Beheerder
            // filter, and Aantal starts at zero.
            checkStateEntiteit = CheckState.Checked;
            checkStateEntiteitOrg = CheckState.Checked;
            checkStateBeheerderFilter = CheckState.Unchecked;
            this.Code = code;
            this.Naam = naam;
            this.Soort = soort;
            Aantal = 0;
        }
    }
}
