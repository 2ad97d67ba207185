/*
 * Drives the Orders editor as a double click on the list does, through ViewGrid.Open and Show, and
 * checks both its controls and the rows in the database. xUnit builds a new instance for each
 * test, so the DbTest constructor reloads orders.sql and a fresh list is read before every test.
 * Header edits reach the database through the handlers that the Bind methods attach, and grid
 * edits through the grid's CellValueChanged and CellEndEdit handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using PsgBase;
using Xunit;

namespace Tests
{
  /// <summary>The Orders editor, as a double click on a row of the list opens it.</summary>
  public class EditorTests : DbTest, IDisposable
  {
    private readonly ViewGrid list;

    public EditorTests()
    {
      list = new ViewGrid(typeof(Orders.Orders));
    }

    public void Dispose()
    {
      list.Dispose();
    }

    private DataRowView Row(int orderid)
    {
      // Single throws unless exactly one listed row has that orderid, and the cast needs the
      // column to arrive as int.
      return list.view.Cast<DataRowView>().Single(r => (int)r["orderid"] == orderid);
    }

    private BaseDetails Open(int orderid)
    {
      BaseDetails editor = list.Open(Row(orderid));
      // Show raises OnLoad, which sets the title, labels and column headers from intl.txt; without
      // it the texts that the tests check are not applied.
      editor.Show();
      return editor;
    }

    private static string Total(BaseDetails editor)
    {
      return Field<Label>(editor, "lblDetaliiTotal").Text;
    }

    [Fact]
    public void ShowsTheOrderOfTheRow()
    {
      using (BaseDetails editor = Open(5))
      {
        Assert.Equal("Order", editor.Text);
        Assert.Equal("Ship date", Field<psgLabel>(editor, "label3").Text);
        Assert.Equal("VINET", Field<psgComboBoxEdit>(editor, "cbCustomer").SelectedValue);
        Assert.Equal("Fuller", Field<psgComboBoxEdit>(editor, "cbEmployee").Text);
        Assert.Equal("Speedy Express", Field<psgComboBoxEdit>(editor, "cbShipper").Text);
        Assert.Equal("51.30", Field<psgTextBox>(editor, "edFreight").Text);
        Assert.Equal("59 rue de l'Abbaye", Field<psgTextBox>(editor, "edShipAddress").Text);
        Assert.Equal(new DateTime(2024, 4, 29), Field<psgDateTime>(editor, "dtRequireDate").Value);
        // A NULL shipped date shows as the one-space custom format that BindData sets.
        Assert.Equal(" ", Field<psgDateTime>(editor, "dtShippedDate").Text);
        var grid = Field<psgDataGridView>(editor, "gridDetails");
        // The last, empty value is the new line that PsgBind adds after the order's lines.
        Assert.Equal(new object[] { "Tofu", "Ikura", "Chang", "" },
          grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["productid"].FormattedValue));
        Assert.Equal(4, grid.Rows[1].Cells["quantity"].Value);
        Assert.Equal("73.25", Total(editor));
      }
    }

    [Fact]
    public void HeaderEditsAreWrittenAtOnce()
    {
      using (BaseDetails editor = Open(5))
      {
        Field<psgTextBox>(editor, "edShipCity").Text = "Paris";
        Field<psgTextBox>(editor, "edFreight").Text = "12.5";
        var employee = Field<psgComboBoxEdit>(editor, "cbEmployee");
        employee.SelectedValue = 3;
        // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the test
        // raises it as a user's pick would.
        Call(employee, typeof(ComboBox), "OnSelectionChangeCommitted", EventArgs.Empty);
        Field<psgDateTime>(editor, "dtRequireDate").Value = new DateTime(2024, 5, 2);
      }
      // Every edit was written when it was made; the server reads the text 12.5 into freight and
      // returns it as 12.50.
      Assert.Equal("Paris|12.50|3|2024-05-02",
        Scalar("SELECT concat_ws('|', shipcity, freight, employeeid, requiredate) FROM orders WHERE orderid = 5"));
      list.Reload();
      Assert.Equal("Leverling", Row(5)["employee"]);
      using (BaseDetails editor = Open(5))
        Assert.Equal("Leverling", Field<psgComboBoxEdit>(editor, "cbEmployee").Text);
    }

    [Fact]
    public void AnEmptyBoxIsNullAndAnUnshippedOrderStaysSo()
    {
      using (BaseDetails editor = Open(5))
      {
        Field<psgTextBox>(editor, "edFreight").Text = "";
        Field<psgTextBox>(editor, "edShipRegion").Text = "Marne";
      }
      // The empty box is sent as NULL, and the shipped date, never changed, stays NULL.
      Assert.Equal("Marne|t|t", Scalar("SELECT concat_ws('|', shipregion, freight IS NULL, shippeddate IS NULL) FROM orders WHERE orderid = 5"));
    }

    [Fact]
    public void ThePostalCodeTakesDigitsOnly()
    {
      using (BaseDetails editor = Open(1))
      {
        var letter = new KeyPressEventArgs('a');
        var digit = new KeyPressEventArgs('7');
        Call(Field<psgTextBox>(editor, "edShipPostalCode"), typeof(psgTextBox), "OnKeyPress", letter);
        Call(Field<psgTextBox>(editor, "edShipPostalCode"), typeof(psgTextBox), "OnKeyPress", digit);
        Assert.True(letter.Handled);
        Assert.False(digit.Handled);
        // Handled is reset so that the city box, which is not numeric, is judged on its own.
        letter.Handled = false;
        Call(Field<psgTextBox>(editor, "edShipCity"), typeof(psgTextBox), "OnKeyPress", letter);
        Assert.False(letter.Handled);
      }
    }

    [Fact]
    public void PickingAProductWritesItWithItsPriceAndTypedCellsAreWritten()
    {
      using (BaseDetails editor = Open(5))
      {
        var grid = Field<psgDataGridView>(editor, "gridDetails");
        grid.CurrentCell = grid.Rows[1].Cells["productid"];
        // Setting the value raises CellValueChanged, whose SetValueKey sets PsgValueKey to this
        // line's key before the module writes the product and its price.
        grid.CurrentCell.Value = 1;
        Assert.Equal("1|18.00", Scalar("SELECT concat_ws('|', productid, unitprice) FROM orderdetails WHERE detailid = 8"));
        Assert.Equal("60.25", Total(editor));
        grid.CurrentCell = grid.Rows[1].Cells["quantity"];
        // A typed edit is written by CellEndEdit because its text differs from the one saved at
        // CellBeginEdit.
        grid.BeginEdit(true);
        grid.EditingControl.Text = "9";
        grid.EndEdit();
        Assert.Equal(9, Scalar("SELECT quantity FROM orderdetails WHERE detailid = 8"));
      }
    }

    [Fact]
    public void EmptyingALinesProductSendsNothing()
    {
      using (BaseDetails editor = Open(5))
      {
        var grid = Field<psgDataGridView>(editor, "gridDetails");
        grid.CurrentCell = grid.Rows[0].Cells["productid"];
        grid.CurrentCell.Value = DBNull.Value;
        Assert.Equal("4|23.25", Scalar("SELECT concat_ws('|', productid, unitprice) FROM orderdetails WHERE detailid = 7"));
      }
    }

    [Fact]
    public void AFailingMultiCommandStoresNoneOfItsUpdates()
    {
      using (BaseDetails editor = Open(5))
      {
        // With queue true the commands are only returned, not sent. The test expects the second
        // one to fail, so the transaction leaves quantity at 20. The list, being psgCommands
        // itself, is emptied all the same.
        editor.psgCommands.Add(editor.psgUpdate("orderdetails", "7", "detailid", "9", "quantity", "N", true));
        editor.psgCommands.Add(editor.psgUpdate("orderdetails", "7", "detailid", "99", "productid", "C", true));
        List<NpgsqlCommand> commands = editor.psgCommands;
        Assert.Throws<PostgresException>(() => editor.psgMultiCommand(ref commands));
        Assert.Empty(editor.psgCommands);
        Assert.Equal(20, Scalar("SELECT quantity FROM orderdetails WHERE detailid = 7"));
      }
    }

    [Fact]
    public void LinesAreAddedOnTheEmptyLineAndDeleted()
    {
      using (BaseDetails editor = Open(4))
      {
        var grid = Field<psgDataGridView>(editor, "gridDetails");
        grid.CurrentCell = grid.Rows[1].Cells["productid"];
        // Row 1 is the empty line here; writing to it inserts the line, so a new empty line
        // follows and the grid holds 3 rows.
        grid.CurrentCell.Value = 5;
        Assert.Equal("49", Total(editor));
        Assert.Equal(3, grid.Rows.Count);
        grid.CurrentCell = grid.Rows[0].Cells["quantity"];
        grid.Rows[0].Selected = true;
        // Deleting row 0 raises RowDeleting, whose handler from PsgBind sends the DELETE; the
        // total falls from 49 to 31, the price of the one line left.
        Call(grid, typeof(DataGridView), "ProcessDeleteKey", Keys.Delete);
        Assert.Equal("31", Total(editor));
      }
      Assert.Equal("5|31.00", Scalar("SELECT string_agg(concat_ws('|', productid, unitprice), ',') FROM orderdetails WHERE orderid = 4"));
    }
  }
}
