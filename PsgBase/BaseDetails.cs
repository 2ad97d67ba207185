using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using PsgIntl;

namespace PsgBase
{
  /// <summary>
  /// The editor of one record of a module: its header (panelAntet) and its detail lines (gridDetails),
  /// read through the commands that PsgStart names and written field by field as the user edits.
  /// </summary>
  public class BaseDetails : Form
  {
    protected psgDataGridView gridDetails;
    protected Panel panelAntet;
    protected Panel panelDetalii;
    protected Panel statusPanel;
    protected DataTable tableDServer;
    public List<NpgsqlCommand> psgCommands = new List<NpgsqlCommand>();
    public readonly List<ViewItem> columnsView = new List<ViewItem>();
    public readonly List<ViewItem> filtersView = new List<ViewItem>();
    public readonly GetData getdata = new GetData();
    private IContext context;

    public BaseDetails()
    {
      InitializeComponent();
    }

    public BaseDetails(ViewGrid browser) : this()
    {
    }

    public BaseDetails(LookupGrid search) : this()
    {
    }

    /// <summary>The text id of the title.</summary>
    public int PsgIntl { get; set; }

    /// <summary>This record's key.</summary>
    public string ID { get; set; }

    /// <summary>The name of the table that has just arrived in PsgData.</summary>
    public string alias_name { get; set; }

    /// <summary>What has arrived from the server.</summary>
    public GetData Intf
    {
      get { return getdata; }
    }

    public virtual void PsgContext(IContext context)
    {
      this.context = context;
    }

    public virtual void PsgStart()
    {
    }

    public virtual void PsgData(DataTable dt)
    {
    }

    /// <summary>
    /// Deletes the lines that the user deletes from the details, and adds the empty line at their end that
    /// takes a new one.
    /// </summary>
    public virtual void PsgBind()
    {
      tableDServer.RowDeleting += (s, e) =>
      {
        var cmd = new NpgsqlCommand("DELETE FROM " + gridDetails.PsgServerTableName + " WHERE " + gridDetails.PsgFieldKey + " = @k");
        cmd.Parameters.Add(Db.Param("k", e.Row[gridDetails.PsgFieldKey], "C"));
        Send(cmd);
      };
      tableDServer.Rows.Add(tableDServer.NewRow());
    }

    public virtual void PsgView()
    {
    }

    public void ColumnsView(DataColumn column, string caption, int width, ContentAlignment alignment, string view)
    {
      columnsView.Add(new ViewItem { Column = column, Caption = caption, Width = width, Alignment = alignment, View = view });
    }

    /// <summary>A filter box of the list, showing value at first; format is not used by the list.</summary>
    public void FiltersView(DataColumn column, string caption, string value, FilterType type, string format, string view)
    {
      filtersView.Add(new ViewItem { Column = column, Caption = caption, Value = value, Type = type, View = view });
    }

    public string GetIntl(Intl id)
    {
      return Texts.Get((int)id);
    }

    /// <summary>Fills the typed table from the table that arrived, column by column name.</summary>
    public DataTable SetMainData(DataTable dt, DataTable table)
    {
      table.Clear();
      table.Merge(dt, false, MissingSchemaAction.Ignore);
      table.AcceptChanges();
      return table;
    }

    /// <summary>Shows the value of id in the combo and writes the user's pick.</summary>
    public void BindCombo(psgComboBoxEdit combo, DataColumn display, DataColumn id)
    {
      combo.PsgValueKey = ID;
      combo.SelectedValue = id.Table.Rows[0][id];
      combo.SelectionChangeCommitted += (s, e) => psgUpdate(combo.PsgServerTableName, combo.PsgValueKey,
        combo.PsgFieldKey, combo.SelectedValue, combo.PsgFieldName, combo.PsgFieldType, false);
    }

    public void BindEdit(psgTextBox edit, DataColumn column)
    {
      edit.PsgValueKey = ID;
      edit.Text = Convert.ToString(column.Table.Rows[0][column]);
      edit.TextChanged += (s, e) => psgUpdate(edit.PsgServerTableName, edit.PsgValueKey, edit.PsgFieldKey,
        edit.Text, edit.PsgFieldName, edit.PsgFieldType, false);
    }

    /// <summary>Shows the date of column; a NULL date shows empty until the user sets one.</summary>
    public void BindData(psgDateTime date, DataColumn column)
    {
      date.PsgValueKey = ID;
      DateTimePickerFormat format = date.Format;
      object value = column.Table.Rows[0][column];
      if (value == DBNull.Value)
      {
        date.Format = DateTimePickerFormat.Custom;
        date.CustomFormat = " ";
      }
      else
        date.Value = (DateTime)value;
      date.ValueChanged += (s, e) =>
      {
        date.Format = format;
        psgUpdate(date.PsgServerTableName, date.PsgValueKey, date.PsgFieldKey, date.Value, date.PsgFieldName,
          date.PsgFieldType, false);
      };
    }

    /// <summary>
    /// Sets fieldName (of type fieldType) to value in the table's row whose fieldKey is valueKey. The command
    /// is sent at once, or only returned when queue is true, for psgMultiCommand.
    /// </summary>
    public NpgsqlCommand psgUpdate(string table, string valueKey, string fieldKey, object value, string fieldName,
      string fieldType, bool queue)
    {
      var cmd = new NpgsqlCommand("UPDATE " + table + " SET " + fieldName + " = @v WHERE " + fieldKey + " = @k");
      cmd.Parameters.Add(Db.Param("v", value, fieldType));
      cmd.Parameters.Add(Db.Param("k", valueKey, "C"));
      if (!queue)
        Send(cmd);
      return cmd;
    }

    private void Send(NpgsqlCommand cmd)
    {
      var commands = new List<NpgsqlCommand> { cmd };
      psgMultiCommand(ref commands);
    }

    /// <summary>Sends the commands in one transaction, then empties the list.</summary>
    public void psgMultiCommand(ref List<NpgsqlCommand> commands)
    {
      try
      {
        using (NpgsqlConnection cn = Db.Open())
        using (NpgsqlTransaction tr = cn.BeginTransaction())
        {
          foreach (NpgsqlCommand cmd in commands)
          {
            cmd.Connection = cn;
            cmd.Transaction = tr;
            cmd.ExecuteNonQuery();
          }
          tr.Commit();
        }
      }
      finally
      {
        commands.Clear();
      }
    }

    public object IsNull(object value, object defaultValue)
    {
      return value == null || value == DBNull.Value ? defaultValue : value;
    }

    /// <summary>The texts of the title, the labels and the grid columns whose PsgIntl is set.</summary>
    protected override void OnLoad(EventArgs e)
    {
      if (PsgIntl != 0)
        Text = Texts.Get(PsgIntl);
      ApplyIntl(Controls);
      foreach (DataGridViewColumn column in gridDetails.Columns)
      {
        int id = column is psgTextBoxColumn ? ((psgTextBoxColumn)column).PsgIntl
          : column is psgComboBoxColumn ? ((psgComboBoxColumn)column).PsgIntl : 0;
        if (id != 0)
          column.HeaderText = Texts.Get(id);
      }
      base.OnLoad(e);
    }

    private static void ApplyIntl(Control.ControlCollection controls)
    {
      foreach (Control control in controls)
      {
        var label = control as psgLabel;
        if (label != null && label.PsgIntl != 0)
          label.Text = Texts.Get(label.PsgIntl);
        ApplyIntl(control.Controls);
      }
    }

    private void InitializeComponent()
    {
      // The empty line at the end of the details is their new row (see PsgBind).
      gridDetails = new psgDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
      panelAntet = new Panel { Dock = DockStyle.Top };
      panelDetalii = new Panel { Dock = DockStyle.Fill };
      statusPanel = new Panel { Dock = DockStyle.Bottom };
      panelDetalii.Controls.Add(gridDetails);
      panelDetalii.Controls.Add(statusPanel);
      Controls.Add(panelDetalii);
      Controls.Add(panelAntet);
      // These run before the module's own grid handlers, which find PsgValueKey set.
      gridDetails.CellValueChanged += (s, e) =>
      {
        if (e.RowIndex >= 0)
          SetValueKey((DataRowView)gridDetails.Rows[e.RowIndex].DataBoundItem);
      };
      gridDetails.CellBeginEdit += (s, e) =>
        gridDetails.initial_value = gridDetails.PsgCurrent_Value = Convert.ToString(gridDetails.CurrentCell.Value);
      gridDetails.CellEndEdit += (s, e) =>
      {
        DataGridViewCell cell = gridDetails.Rows[e.RowIndex].Cells[e.ColumnIndex];
        gridDetails.PsgCurrent_Value = Convert.ToString(cell.Value);
        if (gridDetails.initial_value != gridDetails.PsgCurrent_Value)
          psgUpdate(gridDetails.PsgServerTableName, gridDetails.PsgValueKey, gridDetails.PsgFieldKey, cell.Value,
            cell.OwningColumn.DataPropertyName, "C", false);
      };
    }

    /// <summary>
    /// Sets PsgValueKey to the key of the details row that changes. The empty line, once written to, is first
    /// created for this record, and so gets its key; a new empty line follows it.
    /// </summary>
    private void SetValueKey(DataRowView row)
    {
      if (row[gridDetails.PsgFieldKey] == DBNull.Value)
        using (NpgsqlConnection cn = Db.Open())
        using (var cmd = new NpgsqlCommand("INSERT INTO " + gridDetails.PsgServerTableName + " (" + context.PsgFieldKey
          + ") VALUES (@id) RETURNING " + gridDetails.PsgFieldKey, cn))
        {
          cmd.Parameters.Add(Db.Param("id", ID, "C"));
          row[gridDetails.PsgFieldKey] = cmd.ExecuteScalar();
          tableDServer.Rows.Add(tableDServer.NewRow());
        }
      gridDetails.PsgValueKey = Convert.ToString(row[gridDetails.PsgFieldKey]);
    }
  }

  /// <summary>A column or a filter box of a list, as PsgView names it.</summary>
  public class ViewItem
  {
    public DataColumn Column;
    public string Caption;
    public int Width;
    public ContentAlignment Alignment;
    public string Value;
    public FilterType Type;
    public string View;
  }

  /// <summary>Asks the server for the tables that an editor needs and hands each one to its PsgData.</summary>
  public class GetData
  {
    private readonly List<string[]> tables = new List<string[]>();

    /// <summary>The table that has just arrived.</summary>
    public DataTable PsgTableServer { get; private set; }

    /// <summary>Asks for the command name with id ("null" for none) of type C, N or D.</summary>
    public void AddTable(string name, string id, string type)
    {
      tables.Add(new[] { name, id, type });
    }

    public void GetTables(BaseDetails form)
    {
      foreach (string[] t in tables)
      {
        form.alias_name = t[0];
        PsgTableServer = Db.Command(t[0], t[1], t[2]);
        form.PsgData(PsgTableServer);
      }
      tables.Clear();
    }
  }

  /// <summary>The database, reached through the "psg" connection string of the program's settings.</summary>
  static class Db
  {
    public static NpgsqlConnection Open()
    {
      var cn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["psg"].ConnectionString);
      cn.Open();
      return cn;
    }

    /// <summary>The rows of a command: the database function of that name, given the id ("null": NULL).</summary>
    public static DataTable Command(string name, string id, string type)
    {
      using (NpgsqlConnection cn = Open())
      using (var cmd = new NpgsqlCommand("SELECT * FROM " + name + "(@id)", cn))
      {
        cmd.Parameters.Add(Param("id", id == "null" ? null : id, type));
        var dt = new DataTable(name);
        new NpgsqlDataAdapter(cmd).Fill(dt);
        return dt;
      }
    }

    /// <summary>
    /// A value as text that the server reads into the column's own type: C as it is, N a number, D a date;
    /// an empty value is NULL.
    /// </summary>
    public static NpgsqlParameter Param(string name, object value, string type)
    {
      var p = new NpgsqlParameter(name, NpgsqlDbType.Unknown);
      string text = Convert.ToString(value, CultureInfo.InvariantCulture);
      if (string.IsNullOrEmpty(text))
        p.Value = DBNull.Value;
      else if (type == "N")
        p.Value = Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
      else if (type == "D")
        p.Value = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
      else
        p.Value = text;
      return p;
    }
  }
}
