using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PsgBase
{
  /// <summary>Marks the class of a module that edits one record.</summary>
  public class EditorClassAttribute : Attribute
  {
  }

  /// <summary>Marks an editor class whose records are listed in a ViewGrid.</summary>
  public class ViewGridAttribute : Attribute
  {
  }

  /// <summary>How a filter box narrows a list: to the value itself (text by its part), at least, at most.</summary>
  public enum FilterType
  {
    None,
    Min,
    Max
  }

  /// <summary>What an editor tells the window that lists its records.</summary>
  public interface IContext
  {
    string PsgFieldKey { get; set; }
    string PsgFieldDisplay { get; set; }
    string PsgCommand { get; set; }
    string PsgServerTableName { get; set; }
    string PsgColumnSort { get; set; }
    SortOrder PsgSortOrder { get; set; }
  }

  public static class Utils
  {
    public static bool StringEquals(object a, object b)
    {
      return Convert.ToString(a) == Convert.ToString(b);
    }
  }

  /// <summary>A label whose text is the PsgIntl text of that id, where it is set.</summary>
  public class psgLabel : Label
  {
    public int PsgIntl { get; set; }
  }

  /// <summary>
  /// A text box bound to one field: PsgFieldName (of type PsgFieldType, C, N or D) of the
  /// PsgServerTableName row whose PsgFieldKey is PsgValueKey.
  /// </summary>
  public class psgTextBox : TextBox
  {
    public string PsgFieldKey { get; set; }
    public string PsgFieldName { get; set; }
    public string PsgFieldType { get; set; }
    public bool PsgNotNull { get; set; }
    public bool PsgNumeric { get; set; }
    public string PsgRegEx { get; set; }
    public string PsgServerTableName { get; set; }
    public string PsgValueKey { get; set; }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      // A numeric box takes digits only.
      if (PsgNumeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
        e.Handled = true;
      base.OnKeyPress(e);
    }
  }

  /// <summary>A date picker bound to one field, as psgTextBox.</summary>
  public class psgDateTime : DateTimePicker
  {
    public string PsgFieldKey { get; set; }
    public string PsgFieldName { get; set; }
    public string PsgFieldType { get; set; }
    public bool PsgNotNull { get; set; }
    public string PsgServerTableName { get; set; }
    public string PsgValueKey { get; set; }
    public DataTable Table { get; set; }
  }

  /// <summary>
  /// A combo bound to one field, as psgTextBox, listing PsgComboTable. The PsgCombo* names tell which
  /// module owns that list.
  /// </summary>
  public class psgComboBoxEdit : ComboBox
  {
    public DataTable PsgComboTable { get; set; }
    public string PsgComboCommand { get; set; }
    public string PsgComboFieldDisplay { get; set; }
    public string PsgComboFieldKey { get; set; }
    public string PsgComboFileName { get; set; }
    public string PsgComboServerTableName { get; set; }
    public string PsgFieldKey { get; set; }
    public string PsgFieldName { get; set; }
    public string PsgFieldType { get; set; }
    public bool PsgNotNull { get; set; }
    public string PsgServerTableName { get; set; }
    public string PsgValueKey { get; set; }
  }

  public class psgComboBoxColumn : DataGridViewComboBoxColumn
  {
    public psgComboBoxColumn()
    {
      CellTemplate = new psgComboBoxCell();
    }

    public int PsgIntl { get; set; }
  }

  /// <summary>
  /// A combo cell that shows the DisplayMember of its value and reads a picked display text back as its
  /// value, by the rows of its DataSource.
  /// </summary>
  public class psgComboBoxCell : DataGridViewComboBoxCell
  {
    protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
      TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
    {
      return Lookup(ValueMember, value, DisplayMember)
        ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
    }

    public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
      TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
    {
      return Lookup(DisplayMember, formattedValue, ValueMember)
        ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
    }

    private object Lookup(string from, object value, string to)
    {
      var table = DataSource as DataTable;
      if (table != null)
        foreach (DataRow row in table.Rows)
          if (Utils.StringEquals(row[from], value))
            return row[to];
      return null;
    }
  }

  public class psgTextBoxColumn : DataGridViewTextBoxColumn
  {
    public int PsgIntl { get; set; }
    public bool PsgNumeric { get; set; }
  }

  /// <summary>
  /// The details grid: its rows are PsgServerTableName rows, PsgValueKey the PsgFieldKey of the current
  /// one; initial_value and PsgCurrent_Value hold the edited cell's value before and after.
  /// </summary>
  public class psgDataGridView : DataGridView
  {
    public string PsgFieldKey { get; set; }
    public string PsgServerTableName { get; set; }
    public string PsgValueKey { get; set; }
    public string initial_value;
    public string PsgCurrent_Value;
  }
}
