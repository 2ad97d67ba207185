using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PsgBase
{
  /// <summary>
  /// The list of a module's records: the rows of its PsgCommand, in the columns and with the filter boxes of
  /// its "default" view. A double click opens the editor of that row.
  /// </summary>
  public class ViewGrid : Form, IContext
  {
    public string PsgFieldKey { get; set; }
    public string PsgFieldDisplay { get; set; }
    public string PsgCommand { get; set; }
    public string PsgServerTableName { get; set; }
    public string PsgColumnSort { get; set; }
    public SortOrder PsgSortOrder { get; set; }

    public readonly DataGridView grid = new DataGridView();
    public readonly List<TextBox> filters = new List<TextBox>();
    public DataView view;
    private readonly Type editorClass;

    /// <summary>Lists the records of editorClass, a module's [EditorClass] class.</summary>
    public ViewGrid(Type editorClass)
    {
      this.editorClass = editorClass;
      var boxes = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
      grid.Dock = DockStyle.Fill;
      grid.ReadOnly = true;
      grid.AllowUserToAddRows = false;
      grid.AutoGenerateColumns = false;
      grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      grid.CellDoubleClick += (s, e) =>
      {
        if (e.RowIndex >= 0)
          Choose((DataRowView)grid.Rows[e.RowIndex].DataBoundItem);
      };
      using (BaseDetails editor = CreateEditor())
      {
        Text = editor.Text;
        foreach (ViewItem c in editor.columnsView.Where(c => c.View == "default"))
          grid.Columns.Add(new DataGridViewTextBoxColumn
          {
            DataPropertyName = c.Column.ColumnName,
            HeaderText = c.Caption,
            Width = c.Width,
            DefaultCellStyle = { Alignment = (DataGridViewContentAlignment)c.Alignment }
          });
        foreach (ViewItem f in editor.filtersView.Where(f => f.View == "default"))
        {
          boxes.Controls.Add(new Label
          {
            Text = f.Type == FilterType.None ? f.Caption : f.Caption + " " + f.Type.ToString().ToLower(),
            AutoSize = true,
            Anchor = AnchorStyles.Left
          });
          var box = new TextBox { Text = f.Value, Tag = f };
          box.TextChanged += (s, e) => Filter();
          boxes.Controls.Add(box);
          filters.Add(box);
        }
      }
      Controls.Add(grid);
      Controls.Add(boxes);
      Width = 900;
      Height = 500;
      Reload();
    }

    /// <summary>The module's editor, told this list's context and views.</summary>
    private BaseDetails CreateEditor()
    {
      // The editor is created through its constructor for this kind of list.
      var editor = (BaseDetails)Activator.CreateInstance(editorClass, this);
      editor.PsgContext(this);
      editor.PsgView();
      return editor;
    }

    /// <summary>The editor of a row, with its record read and bound.</summary>
    public BaseDetails Open(DataRowView row)
    {
      BaseDetails editor = CreateEditor();
      editor.ID = Convert.ToString(row[PsgFieldKey]);
      editor.PsgStart();
      editor.PsgBind();
      return editor;
    }

    protected virtual void Choose(DataRowView row)
    {
      using (BaseDetails editor = Open(row))
        editor.ShowDialog(this);
      Reload();
    }

    public void Reload()
    {
      view = new DataView(Db.Command(PsgCommand, "null", "C"))
      {
        Sort = PsgColumnSort + (PsgSortOrder == SortOrder.Descending ? " DESC" : "")
      };
      grid.DataSource = view;
      Filter();
    }

    /// <summary>
    /// Narrows the list to the rows that every filled box lets through: a text holding the box's text, or a
    /// value equal to it, at least (Min) or at most (Max) it. A box whose text is no value of its column
    /// narrows nothing.
    /// </summary>
    private void Filter()
    {
      var terms = new List<string>();
      foreach (TextBox box in filters.Where(b => b.Text != ""))
      {
        var f = (ViewItem)box.Tag;
        Type type = view.Table.Columns[f.Column.ColumnName].DataType;
        string column = "[" + f.Column.ColumnName + "]";
        if (type == typeof(string))
        {
          terms.Add(column + " LIKE '*" + Regex.Replace(box.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "*'");
          continue;
        }
        object value;
        try
        {
          value = Convert.ChangeType(box.Text, type);
        }
        catch (Exception e) when (e is FormatException || e is OverflowException)
        {
          continue;
        }
        terms.Add(column + (f.Type == FilterType.Min ? " >= " : f.Type == FilterType.Max ? " <= " : " = ")
          + (value is DateTime ? "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#"
            : Convert.ToString(value, CultureInfo.InvariantCulture)));
      }
      view.RowFilter = string.Join(" AND ", terms);
    }
  }

  /// <summary>The list in lookup mode: a double click hands back the row's key and display value.</summary>
  public class LookupGrid : ViewGrid
  {
    public object ChosenKey;
    public object ChosenDisplay;

    public LookupGrid(Type editorClass) : base(editorClass)
    {
    }

    protected override void Choose(DataRowView row)
    {
      ChosenKey = row[PsgFieldKey];
      ChosenDisplay = row[PsgFieldDisplay];
      DialogResult = DialogResult.OK;
    }
  }
}
