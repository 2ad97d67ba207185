/*
 * Tests that show a ViewGrid or a LookupGrid over Orders.Orders, type into its filter boxes and
 * read back which order ids remain and in what order. Helpers find each box by the caption and
 * FilterType of its ViewItem tag. They read ids from the rows' bound DataRowView, so each
 * assertion checks both which rows remain and their order.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PsgBase;
using Xunit;

namespace Tests
{
  /// <summary>The list of orders, as host/ opens it.</summary>
  public class ListTests : DbTest
  {
    /// <summary>
    /// Returns the grid with its own type, so a LookupGrid keeps members such as ChosenKey.
    /// </summary>
    private static T Show<T>(T list) where T : ViewGrid
    {
      list.Show();
      return list;
    }

    private static int[] OrderIds(ViewGrid list)
    {
      // Throws if any row is not bound to a DataRowView with an int orderid.
      return list.grid.Rows.Cast<DataGridViewRow>().Select(r => (int)((DataRowView)r.DataBoundItem)["orderid"]).ToArray();
    }

    private static TextBox Box(ViewGrid list, string caption, FilterType type)
    {
      // Freight has a Min and a Max box under one caption, so the type tells them apart; Single
      // fails the test on a missing or duplicate box.
      return list.filters.Single(b => ((ViewItem)b.Tag).Caption == caption && ((ViewItem)b.Tag).Type == type);
    }

    [Fact]
    public void ListsTheOrdersNewestFirstInTheViewsColumns()
    {
      using (ViewGrid list = Show(new ViewGrid(typeof(Orders.Orders))))
      {
        DataGridViewColumn[] columns = list.grid.Columns.Cast<DataGridViewColumn>().ToArray();
        Assert.Equal(new[] { "Customer", "Employee", "Order date", "Ship date", "Freight", "Ship address" },
          columns.Select(c => c.HeaderText));
        Assert.Equal(new[] { 150, 150, 100, 100, 100, 250 }, columns.Select(c => c.Width));
        Assert.All(columns, c => Assert.Equal(DataGridViewContentAlignment.MiddleLeft, c.DefaultCellStyle.Alignment));
        Assert.Equal(new[] { 5, 4, 3, 2, 1 }, OrderIds(list));
        // Row 1 is order 4, and cell 0 is its Customer column.
        Assert.Equal("Frankenversand", list.grid.Rows[1].Cells[0].FormattedValue);
      }
    }

    [Fact]
    public void FreightBoxesNarrowTheList()
    {
      using (ViewGrid list = Show(new ViewGrid(typeof(Orders.Orders))))
      {
        Assert.Equal(6, list.filters.Count);
        Box(list, "Freight", FilterType.Min).Text = "40";
        Box(list, "Freight", FilterType.Max).Text = "60";
        // The bounds 40 and 60 leave only orders 5 and 4.
        Assert.Equal(new[] { 5, 4 }, OrderIds(list));
      }
    }

    [Fact]
    public void TextByItsPartDatesByThemselvesAndUnreadableValuesNotAtAll()
    {
      using (ViewGrid list = Show(new ViewGrid(typeof(Orders.Orders))))
      {
        Box(list, "Ship address", FilterType.None).Text = "E L'ABB";
        Assert.Equal(new[] { 5, 1 }, OrderIds(list));
        // Cleared so the address filter does not also narrow the date check.
        Box(list, "Ship address", FilterType.None).Text = "";
        Box(list, "Order date", FilterType.None).Text = "2024-03-18";
        Assert.Equal(new[] { 3 }, OrderIds(list));
        Box(list, "Order date", FilterType.None).Text = "";
        // "abc" is no number, so no minimum applies and all five orders return.
        Box(list, "Freight", FilterType.Min).Text = "abc";
        Assert.Equal(new[] { 5, 4, 3, 2, 1 }, OrderIds(list));
      }
    }

    [Fact]
    public void LookupHandsBackTheChosenOrder()
    {
      using (LookupGrid search = Show(new LookupGrid(typeof(Orders.Orders))))
      {
        // Lowercase text still matches, leaving orders 4 and 1.
        Box(search, "Employee", FilterType.None).Text = "davolio";
        Assert.Equal(new[] { 4, 1 }, OrderIds(search));
        // Row 1 is the second listed order, id 1, which becomes ChosenKey.
        Call(search.grid, typeof(DataGridView), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
        Assert.Equal(DialogResult.OK, search.DialogResult);
        Assert.Equal(1, search.ChosenKey);
        Assert.Equal("Vins et alcools Chevalier", search.ChosenDisplay);
      }
    }
  }
}
