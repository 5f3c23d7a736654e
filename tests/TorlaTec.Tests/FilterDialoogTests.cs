/*
 * Checks the round trip of the filter dialog for one dataset. Rows are unticked and OK is clicked
 * through PerformClick, then the filters it wrote are given to a new dialog, which must tick the
 * same rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorlaTec.Tests
{
  /// <summary>
  /// The filter dialog: its rows, the filters that OK writes and the ticks they give back.
  /// </summary>
  [Collection("NGdW")]
  public class FilterDialoogTests
  {
    static ShapedFormFilters Open(OraTest ot, string entiteitFilter, string bronhouderFilter)
    {
      ShapedFormFilters f = new ShapedFormFilters(ot, new List<string> { "BGT_CENTRUM" }, "BGT Groningen", "IMGEO");
      // These are set before Show, because Show raises Load, which reads them to tick the rows.
      f.EntiteitFilter = entiteitFilter;
      f.BronhouderFilter = bronhouderFilter;
      f.Show();
      return f;
    }

    static CheckedListBox Lijst(Form f, string naam)
    {
      return (CheckedListBox)f.Controls.Find(naam, true)[0];
    }

    static void Ok(Form f)
    {
      ((Button)f.Controls.Find("ButtonOk", true)[0]).PerformClick();
    }

    [Fact]
    public void DialoogZetFiltersEnToontZeWeer()
    {
      OraTest ot = Database.Verbind();
      using (ShapedFormFilters f = Open(ot, "", ""))
      {
        CheckedListBox objecttypen = Lijst(f, "checkedListBoxObjecttypen");
        CheckedListBox bronhouders = Lijst(f, "checkedListBoxBronhouders");
        // Only the object types of BGT_CENTRUM get rows, and with empty filters every row starts
        // ticked.
        Assert.Equal(new[] { "BAK - Bak (punt)", "PND - Pand (vlak)", "WGD - Wegdeel (vlak)" }, objecttypen.Items.Cast<string>());
        Assert.Equal(new[] { "G0014 - Gemeente Groningen", "G0017 - Gemeente Haren", "W0647 - Waterschap Noorderzijlvest" }, bronhouders.Items.Cast<string>());
        Assert.Equal(3, objecttypen.CheckedItems.Count);
        Assert.Equal(3, bronhouders.CheckedItems.Count);

        // Unticking BAK and G0017 leaves the other codes, in row order.
        objecttypen.SetItemChecked(0, false);
        bronhouders.SetItemChecked(1, false);
        Ok(f);
        Assert.Equal("IN('PND','WGD')", f.EntiteitFilter);
        Assert.Equal("IN('G0014','W0647')", f.BronhouderFilter);
      }

      using (ShapedFormFilters f = Open(ot, "IN('PND','WGD')", "IN('G0014','W0647')"))
      {
        // The filters from the first dialog tick the same rows again.
        Assert.Equal(new[] { 1, 2 }, Lijst(f, "checkedListBoxObjecttypen").CheckedIndices.Cast<int>());
        Assert.Equal(new[] { 0, 2 }, Lijst(f, "checkedListBoxBronhouders").CheckedIndices.Cast<int>());
        Lijst(f, "checkedListBoxObjecttypen").SetItemChecked(0, true);
        Lijst(f, "checkedListBoxBronhouders").SetItemChecked(1, true);
        Ok(f);
        // Ticking the remaining rows leaves every row ticked, so both filters become empty.
        Assert.Equal("", f.EntiteitFilter);
        Assert.Equal("", f.BronhouderFilter);
      }
    }
  }
}
