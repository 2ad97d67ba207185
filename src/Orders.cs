/*
 * A master-detail editor for one order, with header fields bound to an order table, a grid of
 * detail lines, and lookup combos for customers, employees, shippers and products. PsgStart asks
 * for six named tables, and PsgData routes each one it receives, by alias_name, to a combo, the
 * grid, the products lookup or the main table. PsgBind then ties the header controls to columns of
 * table, and PsgView declares the browse columns and filters. Grid events copy a chosen product's
 * unit price into its line and keep the total label in step with the rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using OrdersBE;
using PsgBase;
using PsgIntl;

namespace Orders
{
  [EditorClass]
  [ViewGrid]
  public partial class Orders : PsgBase.BaseDetails
  {
    /// <summary>
    /// Replaced by the result of SetMainData when the ORDERS table arrives, so bindings made before
    /// that would point at this empty instance.
    /// </summary>
    private OrdersDataTable table = new OrdersDataTable();
    private DataGridViewTextBoxColumn id;
    private psgTextBoxColumn unitprice;
    private psgTextBoxColumn quantity;
    private psgTextBoxColumn discount;
    private psgComboBoxColumn productid;
    private DataGridViewTextBoxColumn detailid;
    private psgTextBox edShipCountry;
    private psgTextBox edShipPostalCode;
    private psgTextBox edShipRegion;
    private psgTextBox edShipCity;
    private psgTextBox edShipAddress;
    private psgTextBox edShipName;
    private psgTextBox edFreight;
    private psgComboBoxEdit cbShipper;
    private psgComboBoxEdit cbEmployee;
    private psgComboBoxEdit cbCustomer;
    private psgDateTime dtShippedDate;
    private psgDateTime dtRequireDate;
    private psgDateTime dtOrderDate;
    /// <summary>
    /// Set to the first row of table in the ORDERS case; indexing Rows[0] throws if that table
    /// comes back empty.
    /// </summary>
    private OrdersRow rowA = null;
    private psgLabel lblShipCountry;
    private psgLabel lblShipPostalCode;
    private psgLabel lblShipRegion;
    private psgLabel lblShipCity;
    private psgLabel lblShipAddress;
    private psgLabel lblShipName;
    private psgLabel lblShipVia;
    private psgLabel lblEmployeeID;
    private psgLabel lblCustomerID;
    private psgLabel label3;
    private psgLabel label2;
    private psgLabel label1;
    private psgLabel label4;
    private Label lblDetaliiTotal;
    private Label label5;
    /// <summary>
    /// Stays null until the PRODUCTS table arrives, and both grid handlers loop over it, so they
    /// need the products loaded first.
    /// </summary>
    private DataTable dtProducts = null;

    public Orders()
    {
      InitializeComponent();
    }
            
    /// <summary>
    /// Only this constructor turns off AutoGenerateColumns, so the grid keeps just the five
    /// designer columns instead of adding one per data column.
    /// </summary>
    public Orders(ViewGrid _browser) : base(_browser) 
    {
      InitializeComponent();
      gridDetails.AutoGenerateColumns = false;
    }

    public Orders(LookupGrid _search) : base(_search)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Default sort puts the newest orderdate first in the browse list.
    /// </summary>
    public override void PsgContext(IContext context)
    {
      base.PsgContext(context);
      context.PsgFieldKey = "orderid";
      context.PsgFieldDisplay = "customer";
      context.PsgCommand = "orders";
      context.PsgServerTableName = "orders";
      context.PsgColumnSort = "orderdate";
      context.PsgSortOrder = System.Windows.Forms.SortOrder.Descending;
    }

    /// <summary>
    /// The orders and order details requests pass ID, while the four lookup tables pass "null" in
    /// its place.
    /// </summary>
    public override void PsgStart()
    {
      base.PsgStart();
      getdata.AddTable("orders", ID, "C");
      getdata.AddTable("employees", "null", "C");
      getdata.AddTable("customers", "null", "C");
      getdata.AddTable("shippers", "null", "C");
      getdata.AddTable("products", "null", "C");
      getdata.AddTable("orderdetails", ID, "C");
      getdata.GetTables(this);
    }

    /// <summary>
    /// The base receives the class's own table rather than dt; dt is used only in the ORDERS case.
    /// alias_name is upper-cased, so the match ignores case.
    /// </summary>
    public override void PsgData(DataTable dt)
    {
      base.PsgData(table);
      switch(alias_name.ToUpper())
      {
        case "CUSTOMERS":
          // DisplayMember and ValueMember are set after DataSource, and they repeat the field
          // names the designer gives in the Psg combo properties.
          cbCustomer.PsgComboTable = Intf.PsgTableServer;
          cbCustomer.DataSource = cbCustomer.PsgComboTable;
          cbCustomer.DisplayMember = "companyname";
          cbCustomer.ValueMember = "customerid";
          break;   
        case "EMPLOYEES":
          cbEmployee.PsgComboTable = Intf.PsgTableServer;
          cbEmployee.DataSource = cbEmployee.PsgComboTable;
          cbEmployee.DisplayMember = "lastname";
          cbEmployee.ValueMember = "employeeid";
          break;   
        case "SHIPPERS":
          cbShipper.PsgComboTable = Intf.PsgTableServer;
          cbShipper.DataSource = cbShipper.PsgComboTable;
          cbShipper.DisplayMember = "companyname";
          cbShipper.ValueMember = "shipperid";
          break;   
        case "ORDERDETAILS":
          // The grid and tableDServer are given the same table, so edits made in the grid show in
          // tableDServer.
          gridDetails.DataSource = Intf.PsgTableServer;
          tableDServer = Intf.PsgTableServer;
          break;
        case "PRODUCTS":
          dtProducts = Intf.PsgTableServer;
          productid.DataSource = dtProducts;
          productid.DisplayMember = "productname";
          productid.ValueMember = "productid";
          break;
        case "ORDERS":
          // SetMainData's result is cast back to OrdersDataTable, so it must be of that type.
          table = (OrdersDataTable)SetMainData(dt, table);
          rowA = (OrdersRow)table.Rows[0];
          break;
      }
    }

    /// <summary>
    /// Every binding reads columns of table, so this must run after the ORDERS case in PsgData has
    /// replaced it.
    /// </summary>
    public override void PsgBind()
    {
      BindCombo(cbCustomer, table.CustomerColumn, table.CustomerIDColumn);      
      BindCombo(cbEmployee, table.EmployeeColumn, table.EmployeeIDColumn);            
      BindCombo(cbShipper, table.ShipperColumn, table.ShipperIDColumn);      
      BindEdit(edFreight, table.FreightColumn);      
      BindEdit(edShipName, table.ShipNameColumn);      
      BindEdit(edShipAddress, table.ShipAddressColumn);      
      BindEdit(edShipCity, table.ShipCityColumn);      
      BindEdit(edShipRegion, table.ShipRegionColumn);      
      BindEdit(edShipPostalCode, table.ShipPostalCodeColumn);      
      BindEdit(edShipCountry, table.ShipCountryColumn);      
      BindData(dtOrderDate, table.OrderDateColumn);      
      BindData(dtRequireDate, table.RequireDateColumn);      
      BindData(dtShippedDate, table.ShippedDateColumn);      
      base.PsgBind();
      this.gridDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetails_CellValueChanged);
    }

    /// <summary>
    /// Freight is registered as a filter twice, once with FilterType.Min and once with
    /// FilterType.Max.
    /// </summary>
    public override void PsgView()
    {
      base.PsgView();

      ColumnsView(table.CustomerColumn, GetIntl(Intl.Customer), 150, ContentAlignment.MiddleLeft, "default");      
      ColumnsView(table.EmployeeColumn, GetIntl(Intl.Employee), 150, ContentAlignment.MiddleLeft, "default");      
      ColumnsView(table.OrderDateColumn, GetIntl(Intl.Order_date), 100, ContentAlignment.MiddleLeft, "default");      
      ColumnsView(table.ShippedDateColumn, GetIntl(Intl.Ship_date), 100, ContentAlignment.MiddleLeft, "default");      
      ColumnsView(table.FreightColumn, GetIntl(Intl.Freight), 100, ContentAlignment.MiddleLeft, "default");      
      ColumnsView(table.ShipAddressColumn, GetIntl(Intl.Ship_address), 250, ContentAlignment.MiddleLeft, "default");      
      FiltersView(table.EmployeeColumn, GetIntl(Intl.Employee), "", FilterType.None, "", "default");   
      FiltersView(table.OrderDateColumn, GetIntl(Intl.Order_date), "", FilterType.None, "", "default");   
      FiltersView(table.ShippedDateColumn, GetIntl(Intl.Ship_date), "", FilterType.None, "", "default");      
      FiltersView(table.FreightColumn, GetIntl(Intl.Freight), "", FilterType.Min, "", "default");      
      FiltersView(table.FreightColumn, GetIntl(Intl.Freight), "", FilterType.Max, "", "default");      
      FiltersView(table.ShipAddressColumn, GetIntl(Intl.Ship_address), "", FilterType.None, "", "default");   
      
    }

    /// <summary>
    /// Negative indices come from header cells and are ignored. Only a change in the product column
    /// with a non-null value looks up the product: its productid is compared as a string to the
    /// cell value, its price is copied into the row, and two updates are queued and sent together.
    /// </summary>
    private void gridDetails_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0 || e.ColumnIndex < 0)
        return;

      if (gridDetails.CurrentRow == null || gridDetails.CurrentCell == null)
          return;

      if (e.ColumnIndex == gridDetails.Columns[productid.Name].Index)
      {
          if( gridDetails.CurrentRow.Cells[productid.Name].Value == null ||
              gridDetails.CurrentRow.Cells[productid.Name].Value == DBNull.Value)
              return;

          foreach (DataRow drP in dtProducts.Rows)
              if (Utils.StringEquals(drP["productid"], gridDetails.CurrentRow.Cells[productid.Name].Value))
              {
                  // A null unitprice in the products table becomes 0.
                  gridDetails.CurrentRow.Cells[unitprice.Name].Value = IsNull(drP["unitprice"], 0);
                  // The productid update is sent as type "C" and the unitprice update as type "N";
                  // both are queued in psgCommands, which is then passed by ref to
                  // psgMultiCommand.
                  psgCommands.Add(psgUpdate(gridDetails.PsgServerTableName, gridDetails.PsgValueKey,
                      gridDetails.PsgFieldKey, gridDetails.CurrentRow.Cells["productid"].Value.ToString(),
                      "productid", "C", true));
                  psgCommands.Add(psgUpdate(gridDetails.PsgServerTableName, gridDetails.PsgValueKey,
                      gridDetails.PsgFieldKey, IsNull(gridDetails.CurrentRow.Cells["unitprice"].Value, "0"),
                      "unitprice", "N", true));
                  psgMultiCommand(ref psgCommands);
                  break;
              }
      }

              // Runs after any valid cell change, not only a change of product, so edits to price
              // also update the total.
              RefreshTotalDetalii();
    }

    private void Orders_Load(object sender, EventArgs e)
    {
        RefreshTotalDetalii();
    }

    private void RefreshTotalDetalii()
    {
        double total = 0;
        foreach (DataGridViewRow dgr in gridDetails.Rows)
        {
            if (dgr.Cells["unitprice"].Value != null && !string.IsNullOrEmpty(dgr.Cells["unitprice"].Value.ToString()))
                total += Convert.ToDouble(dgr.Cells["unitprice"].Value);
        }
        lblDetaliiTotal.Text = total.ToString();
    }

    private void gridDetails_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
        RefreshTotalDetalii();
    }

    /// <summary>
    /// Commits the pending edit at once, so a combo selection raises CellValueChanged without the
    /// user leaving the cell. It then clears initial_value and PsgCurrent_Value, and on a product
    /// change copies the price without queuing any update.
    /// </summary>
    private void gridDetails_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        // Placed before the visibility and null checks, so the commit happens even when the
        // handler returns early.
        gridDetails.CommitEdit(DataGridViewDataErrorContexts.Formatting);

        if (!gridDetails.Visible)
            return;

        if (gridDetails.CurrentRow == null || gridDetails.CurrentCell == null)
            return;

        gridDetails.initial_value = gridDetails.PsgCurrent_Value = string.Empty;

        if (gridDetails.CurrentCell.ColumnIndex == gridDetails.Columns[productid.Name].Index)
        {
            if (gridDetails.CurrentRow.Cells[productid.Name].Value == null ||
                gridDetails.CurrentRow.Cells[productid.Name].Value == DBNull.Value)
                return;

            foreach (DataRow drP in dtProducts.Rows)
                if (Utils.StringEquals(drP["productid"], gridDetails.CurrentRow.Cells[productid.Name].Value))
                {
                    gridDetails.CurrentRow.Cells[unitprice.Name].Value = IsNull(drP["unitprice"], 0);
                    break;
                }
        }
    }
    
  }
}
