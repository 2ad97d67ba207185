namespace Orders
{
    partial class Orders
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new PsgBase.psgLabel();
            this.dtShippedDate = new PsgBase.psgDateTime();
            this.label2 = new PsgBase.psgLabel();
            this.dtRequireDate = new PsgBase.psgDateTime();
            this.label1 = new PsgBase.psgLabel();
            this.dtOrderDate = new PsgBase.psgDateTime();
            this.lblCustomerID = new PsgBase.psgLabel();
            this.lblEmployeeID = new PsgBase.psgLabel();
            this.label4 = new PsgBase.psgLabel();
            this.edFreight = new PsgBase.psgTextBox();
            this.lblShipVia = new PsgBase.psgLabel();
            this.lblShipName = new PsgBase.psgLabel();
            this.edShipName = new PsgBase.psgTextBox();
            this.lblShipAddress = new PsgBase.psgLabel();
            this.edShipAddress = new PsgBase.psgTextBox();
            this.lblShipCity = new PsgBase.psgLabel();
            this.edShipCity = new PsgBase.psgTextBox();
            this.lblShipRegion = new PsgBase.psgLabel();
            this.edShipRegion = new PsgBase.psgTextBox();
            this.lblShipPostalCode = new PsgBase.psgLabel();
            this.edShipPostalCode = new PsgBase.psgTextBox();
            this.lblShipCountry = new PsgBase.psgLabel();
            this.edShipCountry = new PsgBase.psgTextBox();
            this.cbCustomer = new PsgBase.psgComboBoxEdit();
            this.cbEmployee = new PsgBase.psgComboBoxEdit();
            this.cbShipper = new PsgBase.psgComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDetaliiTotal = new System.Windows.Forms.Label();
            this.productid = new PsgBase.psgComboBoxColumn();
            this.unitprice = new PsgBase.psgTextBoxColumn();
            this.detailid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new PsgBase.psgTextBoxColumn();
            this.discount = new PsgBase.psgTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).BeginInit();
            this.panelDetalii.SuspendLayout();
            this.statusPanel.SuspendLayout();
            this.panelAntet.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridDetails
            // 
            this.gridDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productid,
            this.unitprice,
            this.detailid,
            this.quantity,
            this.discount});
            this.gridDetails.MultiSelect = false;
            this.gridDetails.PsgFieldKey = "detailid";
            this.gridDetails.PsgServerTableName = "orderdetails";
            this.gridDetails.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridDetails.Size = new System.Drawing.Size(778, 167);
            this.gridDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetails_CellValueChanged);
            this.gridDetails.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridDetails_CurrentCellDirtyStateChanged);
            this.gridDetails.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridDetails_RowsRemoved);
            // 
            // panelDetalii
            // 
            this.panelDetalii.Location = new System.Drawing.Point(0, 268);
            this.panelDetalii.Size = new System.Drawing.Size(778, 213);
            // 
            // statusPanel
            // 
            this.statusPanel.Controls.Add(this.lblDetaliiTotal);
            this.statusPanel.Controls.Add(this.label5);
            this.statusPanel.Location = new System.Drawing.Point(0, 192);
            this.statusPanel.Size = new System.Drawing.Size(778, 21);
            // 
            // panelAntet
            // 
            this.panelAntet.Controls.Add(this.cbShipper);
            this.panelAntet.Controls.Add(this.cbEmployee);
            this.panelAntet.Controls.Add(this.cbCustomer);
            this.panelAntet.Controls.Add(this.lblShipCity);
            this.panelAntet.Controls.Add(this.edShipCity);
            this.panelAntet.Controls.Add(this.label4);
            this.panelAntet.Controls.Add(this.lblShipRegion);
            this.panelAntet.Controls.Add(this.label3);
            this.panelAntet.Controls.Add(this.edShipRegion);
            this.panelAntet.Controls.Add(this.edFreight);
            this.panelAntet.Controls.Add(this.lblShipPostalCode);
            this.panelAntet.Controls.Add(this.lblCustomerID);
            this.panelAntet.Controls.Add(this.edShipPostalCode);
            this.panelAntet.Controls.Add(this.lblShipVia);
            this.panelAntet.Controls.Add(this.lblShipCountry);
            this.panelAntet.Controls.Add(this.edShipCountry);
            this.panelAntet.Controls.Add(this.dtShippedDate);
            this.panelAntet.Controls.Add(this.lblShipName);
            this.panelAntet.Controls.Add(this.lblEmployeeID);
            this.panelAntet.Controls.Add(this.edShipName);
            this.panelAntet.Controls.Add(this.label2);
            this.panelAntet.Controls.Add(this.lblShipAddress);
            this.panelAntet.Controls.Add(this.edShipAddress);
            this.panelAntet.Controls.Add(this.dtRequireDate);
            this.panelAntet.Controls.Add(this.label1);
            this.panelAntet.Controls.Add(this.dtOrderDate);
            this.panelAntet.Size = new System.Drawing.Size(778, 268);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 194);
            this.label3.Name = "label3";
            this.label3.PsgIntl = 2046;
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Shipped date";
            // 
            // dtShippedDate
            // 
            this.dtShippedDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtShippedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtShippedDate.Location = new System.Drawing.Point(53, 210);
            this.dtShippedDate.Name = "dtShippedDate";
            this.dtShippedDate.PsgFieldKey = "orderid";
            this.dtShippedDate.PsgFieldName = "shippeddate";
            this.dtShippedDate.PsgFieldType = "D";
            this.dtShippedDate.PsgNotNull = false;
            this.dtShippedDate.PsgServerTableName = "Orders";
            this.dtShippedDate.PsgValueKey = "";
            this.dtShippedDate.Size = new System.Drawing.Size(124, 20);
            this.dtShippedDate.TabIndex = 4;
            this.dtShippedDate.Table = null;
            this.dtShippedDate.Value = new System.DateTime(2011, 2, 14, 22, 2, 35, 984);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 149);
            this.label2.Name = "label2";
            this.label2.PsgIntl = 0;
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Require date";
            // 
            // dtRequireDate
            // 
            this.dtRequireDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtRequireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRequireDate.Location = new System.Drawing.Point(53, 165);
            this.dtRequireDate.Name = "dtRequireDate";
            this.dtRequireDate.PsgFieldKey = "orderid";
            this.dtRequireDate.PsgFieldName = "requiredate";
            this.dtRequireDate.PsgFieldType = "D";
            this.dtRequireDate.PsgNotNull = false;
            this.dtRequireDate.PsgServerTableName = "Orders";
            this.dtRequireDate.PsgValueKey = "";
            this.dtRequireDate.Size = new System.Drawing.Size(124, 20);
            this.dtRequireDate.TabIndex = 3;
            this.dtRequireDate.Table = null;
            this.dtRequireDate.Value = new System.DateTime(2011, 2, 14, 22, 2, 35, 984);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 104);
            this.label1.Name = "label1";
            this.label1.PsgIntl = 2045;
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Orders date";
            // 
            // dtOrderDate
            // 
            this.dtOrderDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtOrderDate.Location = new System.Drawing.Point(53, 120);
            this.dtOrderDate.Name = "dtOrderDate";
            this.dtOrderDate.PsgFieldKey = "orderid";
            this.dtOrderDate.PsgFieldName = "orderdate";
            this.dtOrderDate.PsgFieldType = "D";
            this.dtOrderDate.PsgNotNull = false;
            this.dtOrderDate.PsgServerTableName = "Orders";
            this.dtOrderDate.PsgValueKey = "";
            this.dtOrderDate.Size = new System.Drawing.Size(124, 20);
            this.dtOrderDate.TabIndex = 2;
            this.dtOrderDate.Table = null;
            this.dtOrderDate.Value = new System.DateTime(2010, 7, 27, 0, 0, 0, 0);
            // 
            // lblCustomerID
            // 
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.Location = new System.Drawing.Point(51, 19);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.PsgIntl = 2051;
            this.lblCustomerID.Size = new System.Drawing.Size(51, 13);
            this.lblCustomerID.TabIndex = 41;
            this.lblCustomerID.Text = "Customer";
            // 
            // lblEmployeeID
            // 
            this.lblEmployeeID.AutoSize = true;
            this.lblEmployeeID.Location = new System.Drawing.Point(51, 62);
            this.lblEmployeeID.Name = "lblEmployeeID";
            this.lblEmployeeID.PsgIntl = 2047;
            this.lblEmployeeID.Size = new System.Drawing.Size(53, 13);
            this.lblEmployeeID.TabIndex = 42;
            this.lblEmployeeID.Text = "Employee";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(291, 195);
            this.label4.Name = "label4";
            this.label4.PsgIntl = 2053;
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "Freight";
            // 
            // edFreight
            // 
            this.edFreight.Location = new System.Drawing.Point(291, 212);
            this.edFreight.Name = "edFreight";
            this.edFreight.PsgFieldKey = "orderid";
            this.edFreight.PsgFieldName = "Freight";
            this.edFreight.PsgFieldType = "N";
            this.edFreight.PsgNotNull = false;
            this.edFreight.PsgNumeric = false;
            this.edFreight.PsgRegEx = "";
            this.edFreight.PsgServerTableName = "Orders";
            this.edFreight.PsgValueKey = "";
            this.edFreight.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edFreight.Size = new System.Drawing.Size(192, 20);
            this.edFreight.TabIndex = 12;
            // 
            // lblShipVia
            // 
            this.lblShipVia.AutoSize = true;
            this.lblShipVia.Location = new System.Drawing.Point(291, 19);
            this.lblShipVia.Name = "lblShipVia";
            this.lblShipVia.PsgIntl = 0;
            this.lblShipVia.Size = new System.Drawing.Size(43, 13);
            this.lblShipVia.TabIndex = 41;
            this.lblShipVia.Text = "Shipper";
            // 
            // lblShipName
            // 
            this.lblShipName.AutoSize = true;
            this.lblShipName.Location = new System.Drawing.Point(291, 64);
            this.lblShipName.Name = "lblShipName";
            this.lblShipName.PsgIntl = 0;
            this.lblShipName.Size = new System.Drawing.Size(57, 13);
            this.lblShipName.TabIndex = 40;
            this.lblShipName.Text = "Ship name";
            // 
            // edShipName
            // 
            this.edShipName.Location = new System.Drawing.Point(291, 80);
            this.edShipName.Name = "edShipName";
            this.edShipName.PsgFieldKey = "orderid";
            this.edShipName.PsgFieldName = "ShipName";
            this.edShipName.PsgFieldType = "C";
            this.edShipName.PsgNotNull = false;
            this.edShipName.PsgNumeric = false;
            this.edShipName.PsgRegEx = "";
            this.edShipName.PsgServerTableName = "Orders";
            this.edShipName.PsgValueKey = "";
            this.edShipName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edShipName.Size = new System.Drawing.Size(192, 20);
            this.edShipName.TabIndex = 6;
            // 
            // lblShipAddress
            // 
            this.lblShipAddress.AutoSize = true;
            this.lblShipAddress.Location = new System.Drawing.Point(291, 105);
            this.lblShipAddress.Name = "lblShipAddress";
            this.lblShipAddress.PsgIntl = 2049;
            this.lblShipAddress.Size = new System.Drawing.Size(68, 13);
            this.lblShipAddress.TabIndex = 39;
            this.lblShipAddress.Text = "Ship address";
            // 
            // edShipAddress
            // 
            this.edShipAddress.Location = new System.Drawing.Point(291, 122);
            this.edShipAddress.Multiline = true;
            this.edShipAddress.Name = "edShipAddress";
            this.edShipAddress.PsgFieldKey = "orderid";
            this.edShipAddress.PsgFieldName = "ShipAddress";
            this.edShipAddress.PsgFieldType = "C";
            this.edShipAddress.PsgNotNull = false;
            this.edShipAddress.PsgNumeric = false;
            this.edShipAddress.PsgRegEx = "";
            this.edShipAddress.PsgServerTableName = "Orders";
            this.edShipAddress.PsgValueKey = "";
            this.edShipAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edShipAddress.Size = new System.Drawing.Size(192, 64);
            this.edShipAddress.TabIndex = 7;
            // 
            // lblShipCity
            // 
            this.lblShipCity.AutoSize = true;
            this.lblShipCity.Location = new System.Drawing.Point(536, 21);
            this.lblShipCity.Name = "lblShipCity";
            this.lblShipCity.PsgIntl = 0;
            this.lblShipCity.Size = new System.Drawing.Size(47, 13);
            this.lblShipCity.TabIndex = 16;
            this.lblShipCity.Text = "Ship city";
            // 
            // edShipCity
            // 
            this.edShipCity.Location = new System.Drawing.Point(536, 37);
            this.edShipCity.Name = "edShipCity";
            this.edShipCity.PsgFieldKey = "orderid";
            this.edShipCity.PsgFieldName = "ShipCity";
            this.edShipCity.PsgFieldType = "C";
            this.edShipCity.PsgNotNull = false;
            this.edShipCity.PsgNumeric = false;
            this.edShipCity.PsgRegEx = "";
            this.edShipCity.PsgServerTableName = "Orders";
            this.edShipCity.PsgValueKey = "";
            this.edShipCity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edShipCity.Size = new System.Drawing.Size(192, 20);
            this.edShipCity.TabIndex = 8;
            // 
            // lblShipRegion
            // 
            this.lblShipRegion.AutoSize = true;
            this.lblShipRegion.Location = new System.Drawing.Point(536, 64);
            this.lblShipRegion.Name = "lblShipRegion";
            this.lblShipRegion.PsgIntl = 0;
            this.lblShipRegion.Size = new System.Drawing.Size(60, 13);
            this.lblShipRegion.TabIndex = 15;
            this.lblShipRegion.Text = "Ship region";
            // 
            // edShipRegion
            // 
            this.edShipRegion.Location = new System.Drawing.Point(536, 80);
            this.edShipRegion.Name = "edShipRegion";
            this.edShipRegion.PsgFieldKey = "orderid";
            this.edShipRegion.PsgFieldName = "ShipRegion";
            this.edShipRegion.PsgFieldType = "C";
            this.edShipRegion.PsgNotNull = false;
            this.edShipRegion.PsgNumeric = false;
            this.edShipRegion.PsgRegEx = "";
            this.edShipRegion.PsgServerTableName = "Orders";
            this.edShipRegion.PsgValueKey = "";
            this.edShipRegion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edShipRegion.Size = new System.Drawing.Size(192, 20);
            this.edShipRegion.TabIndex = 9;
            // 
            // lblShipPostalCode
            // 
            this.lblShipPostalCode.AutoSize = true;
            this.lblShipPostalCode.Location = new System.Drawing.Point(536, 105);
            this.lblShipPostalCode.Name = "lblShipPostalCode";
            this.lblShipPostalCode.PsgIntl = 0;
            this.lblShipPostalCode.Size = new System.Drawing.Size(86, 13);
            this.lblShipPostalCode.TabIndex = 14;
            this.lblShipPostalCode.Text = "Ship postal code";
            // 
            // edShipPostalCode
            // 
            this.edShipPostalCode.Location = new System.Drawing.Point(536, 121);
            this.edShipPostalCode.MaxLength = 10;
            this.edShipPostalCode.Name = "edShipPostalCode";
            this.edShipPostalCode.PsgFieldKey = "orderid";
            this.edShipPostalCode.PsgFieldName = "ShipPostalCode";
            this.edShipPostalCode.PsgFieldType = "C";
            this.edShipPostalCode.PsgNotNull = false;
            this.edShipPostalCode.PsgNumeric = true;
            this.edShipPostalCode.PsgRegEx = "";
            this.edShipPostalCode.PsgServerTableName = "Orders";
            this.edShipPostalCode.PsgValueKey = "";
            this.edShipPostalCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edShipPostalCode.Size = new System.Drawing.Size(192, 20);
            this.edShipPostalCode.TabIndex = 10;
            // 
            // lblShipCountry
            // 
            this.lblShipCountry.AutoSize = true;
            this.lblShipCountry.Location = new System.Drawing.Point(536, 150);
            this.lblShipCountry.Name = "lblShipCountry";
            this.lblShipCountry.PsgIntl = 0;
            this.lblShipCountry.Size = new System.Drawing.Size(66, 13);
            this.lblShipCountry.TabIndex = 13;
            this.lblShipCountry.Text = "Ship country";
            // 
            // edShipCountry
            // 
            this.edShipCountry.Location = new System.Drawing.Point(536, 166);
            this.edShipCountry.MaxLength = 15;
            this.edShipCountry.Name = "edShipCountry";
            this.edShipCountry.PsgFieldKey = "orderid";
            this.edShipCountry.PsgFieldName = "ShipCountry";
            this.edShipCountry.PsgFieldType = "C";
            this.edShipCountry.PsgNotNull = false;
            this.edShipCountry.PsgNumeric = false;
            this.edShipCountry.PsgRegEx = "";
            this.edShipCountry.PsgServerTableName = "Orders";
            this.edShipCountry.PsgValueKey = "";
            this.edShipCountry.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edShipCountry.Size = new System.Drawing.Size(192, 20);
            this.edShipCountry.TabIndex = 11;
            // 
            // cbCustomer
            // 
            this.cbCustomer.DataSource = null;
            this.cbCustomer.DisplayMember = "";
            this.cbCustomer.Location = new System.Drawing.Point(53, 33);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.PsgComboCommand = "customers";
            this.cbCustomer.PsgComboFieldDisplay = "companyname";
            this.cbCustomer.PsgComboFieldKey = "customerid";
            this.cbCustomer.PsgComboFileName = "customers.dll";
            this.cbCustomer.PsgComboServerTableName = "customers";
            this.cbCustomer.PsgComboTable = null;
            this.cbCustomer.PsgFieldKey = "orderid";
            this.cbCustomer.PsgFieldName = "customerid";
            this.cbCustomer.PsgFieldType = "C";
            this.cbCustomer.PsgNotNull = false;
            this.cbCustomer.PsgServerTableName = "orders";
            this.cbCustomer.PsgValueKey = "";
            this.cbCustomer.SelectedValue = null;
            this.cbCustomer.Size = new System.Drawing.Size(193, 24);
            this.cbCustomer.TabIndex = 52;
            this.cbCustomer.ValueMember = "";
            // 
            // cbEmployee
            // 
            this.cbEmployee.DataSource = null;
            this.cbEmployee.DisplayMember = "";
            this.cbEmployee.Location = new System.Drawing.Point(53, 76);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.PsgComboCommand = "employees";
            this.cbEmployee.PsgComboFieldDisplay = "lastname";
            this.cbEmployee.PsgComboFieldKey = "employeeid";
            this.cbEmployee.PsgComboFileName = "employees.dll";
            this.cbEmployee.PsgComboServerTableName = "employees";
            this.cbEmployee.PsgComboTable = null;
            this.cbEmployee.PsgFieldKey = "orderid";
            this.cbEmployee.PsgFieldName = "employeeid";
            this.cbEmployee.PsgFieldType = "C";
            this.cbEmployee.PsgNotNull = false;
            this.cbEmployee.PsgServerTableName = "orders";
            this.cbEmployee.PsgValueKey = "";
            this.cbEmployee.SelectedValue = null;
            this.cbEmployee.Size = new System.Drawing.Size(193, 24);
            this.cbEmployee.TabIndex = 53;
            this.cbEmployee.ValueMember = "";
            // 
            // cbShipper
            // 
            this.cbShipper.DataSource = null;
            this.cbShipper.DisplayMember = "";
            this.cbShipper.Location = new System.Drawing.Point(291, 33);
            this.cbShipper.Name = "cbShipper";
            this.cbShipper.PsgComboCommand = "shippers";
            this.cbShipper.PsgComboFieldDisplay = "companyname";
            this.cbShipper.PsgComboFieldKey = "shipperid";
            this.cbShipper.PsgComboFileName = "shippers.dll";
            this.cbShipper.PsgComboServerTableName = "shippers";
            this.cbShipper.PsgComboTable = null;
            this.cbShipper.PsgFieldKey = "orderid";
            this.cbShipper.PsgFieldName = "shipperid";
            this.cbShipper.PsgFieldType = "C";
            this.cbShipper.PsgNotNull = false;
            this.cbShipper.PsgServerTableName = "orders";
            this.cbShipper.PsgValueKey = "";
            this.cbShipper.SelectedValue = null;
            this.cbShipper.Size = new System.Drawing.Size(193, 24);
            this.cbShipper.TabIndex = 54;
            this.cbShipper.ValueMember = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(126, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Total:";
            // 
            // lblDetaliiTotal
            // 
            this.lblDetaliiTotal.Location = new System.Drawing.Point(161, 4);
            this.lblDetaliiTotal.Name = "lblDetaliiTotal";
            this.lblDetaliiTotal.Size = new System.Drawing.Size(168, 13);
            this.lblDetaliiTotal.TabIndex = 1;
            this.lblDetaliiTotal.Text = "0";
            // 
            // productid
            // 
            this.productid.DataPropertyName = "productid";
            this.productid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.productid.HeaderText = "Product";
            this.productid.Name = "productid";
            this.productid.PsgIntl = 0;
            this.productid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // unitprice
            // 
            this.unitprice.DataPropertyName = "unitprice";
            this.unitprice.HeaderText = "Unit price";
            this.unitprice.Name = "unitprice";
            this.unitprice.PsgIntl = 0;
            this.unitprice.PsgNumeric = false;
            this.unitprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitprice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // detailid
            // 
            this.detailid.DataPropertyName = "detailid";
            this.detailid.HeaderText = "detailid";
            this.detailid.Name = "detailid";
            this.detailid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.detailid.Visible = false;
            // 
            // quantity
            // 
            this.quantity.DataPropertyName = "quantity";
            this.quantity.HeaderText = "Quantity";
            this.quantity.Name = "quantity";
            this.quantity.PsgIntl = 0;
            this.quantity.PsgNumeric = false;
            this.quantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discount
            // 
            this.discount.DataPropertyName = "discount";
            this.discount.HeaderText = "Discount";
            this.discount.Name = "discount";
            this.discount.PsgIntl = 0;
            this.discount.PsgNumeric = false;
            this.discount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.discount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 481);
            this.Name = "Orders";
            this.PsgIntl = 2060;
            this.Text = "Order";
            this.Load += new System.EventHandler(this.Orders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).EndInit();
            this.panelDetalii.ResumeLayout(false);
            this.panelDetalii.PerformLayout();
            this.statusPanel.ResumeLayout(false);
            this.statusPanel.PerformLayout();
            this.panelAntet.ResumeLayout(false);
            this.panelAntet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
