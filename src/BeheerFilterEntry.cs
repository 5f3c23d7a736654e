/*
 * Holds one filter entry: a check state, a code and an Omsschrijving. Beheerder joins the code and
 * the Omsschrijving, and the string constructor splits them apart again, expecting a two-character
 * code followed by one separator character.
 */
using System.Windows.Forms;

namespace TorlaTec
{
    //-------------------------------------------------------------------------
    public class BeheerFilterEntry
    {
        public CheckState checkState { get; set; }
        public string Code { get; set; }
        public string Omsschrijving { get; set; }

        public string Beheerder
        {
            get { return Code + ":" + Omsschrijving; }
        }

        //---------------------------------------------------------------------
        public BeheerFilterEntry(CheckState checkState,string code,string omsschrijving)
        {
            this.checkState = checkState;
            this.Code = code;
            this.Omsschrijving = omsschrijving;
        }
        //---------------------------------------------------------------------
        public BeheerFilterEntry(string Beheerder)
        {
            this.checkState = CheckState.Checked;
            // For example, "AB:Text" gives Code "AB" and Omsschrijving "Text". A string shorter
            // than three characters makes Substring throw.
            Code = Beheerder.Substring(0, 2);
            Omsschrijving = Beheerder.Substring(3);
        }
    }
}
