/*
 * Gives the rows of the orders command a typed table. The constructor adds each column by name
 * with its .NET type, and the column properties find those columns again by name. The two row
 * overrides make every row the table creates an OrdersRow. Columns are matched by name only, so a
 * server column with another name has no place here.
 */
using System;
using System.Data;

namespace OrdersBE
{
  /// <summary>An order, typed: the columns of the "orders" command.</summary>
  public class OrdersDataTable : DataTable
  {
    public OrdersDataTable() : base("orders")
    {
      // Ids are int, names and addresses string, dates DateTime and freight decimal; each name
      // must be spelled as the server returns it.
      foreach (string name in new[] { "orderid", "employeeid", "shipperid" })
        Columns.Add(name, typeof(int));
      foreach (string name in new[] { "customerid", "customer", "employee", "shipper", "shipname", "shipaddress",
        "shipcity", "shipregion", "shippostalcode", "shipcountry" })
        Columns.Add(name, typeof(string));
      foreach (string name in new[] { "orderdate", "requiredate", "shippeddate" })
        Columns.Add(name, typeof(DateTime));
      Columns.Add("freight", typeof(decimal));
    }

    /// <summary>
    /// Each property looks its column up at every call, and Columns[...] returns null for a name
    /// the table lacks.
    /// </summary>
    public DataColumn CustomerColumn { get { return Columns["customer"]; } }
    public DataColumn CustomerIDColumn { get { return Columns["customerid"]; } }
    public DataColumn EmployeeColumn { get { return Columns["employee"]; } }
    public DataColumn EmployeeIDColumn { get { return Columns["employeeid"]; } }
    public DataColumn ShipperColumn { get { return Columns["shipper"]; } }
    public DataColumn ShipperIDColumn { get { return Columns["shipperid"]; } }
    public DataColumn FreightColumn { get { return Columns["freight"]; } }
    public DataColumn ShipNameColumn { get { return Columns["shipname"]; } }
    public DataColumn ShipAddressColumn { get { return Columns["shipaddress"]; } }
    public DataColumn ShipCityColumn { get { return Columns["shipcity"]; } }
    public DataColumn ShipRegionColumn { get { return Columns["shipregion"]; } }
    public DataColumn ShipPostalCodeColumn { get { return Columns["shippostalcode"]; } }
    public DataColumn ShipCountryColumn { get { return Columns["shipcountry"]; } }
    public DataColumn OrderDateColumn { get { return Columns["orderdate"]; } }
    public DataColumn RequireDateColumn { get { return Columns["requiredate"]; } }
    public DataColumn ShippedDateColumn { get { return Columns["shippeddate"]; } }

    protected override Type GetRowType()
    {
      return typeof(OrdersRow);
    }

    /// <summary>
    /// Works with GetRowType so that NewRow and rows added by Merge or Load are OrdersRow objects.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
    {
      return new OrdersRow(builder);
    }
  }

  public class OrdersRow : DataRow
  {
    internal OrdersRow(DataRowBuilder builder) : base(builder)
    {
    }
  }
}
