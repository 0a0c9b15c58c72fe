// Stands in for what .NET's DataGridViewComboBoxCell does with a DataSource and Mono's does not:
// Mono shows and returns the cell's Value as its FormattedValue and parses a display text as itself.
// This cell maps Value (ValueMember) <-> display text (DisplayMember) through the DataSource items;
// all else is Mono's.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComTest
{
    public class MonoComboBoxColumn : DataGridViewComboBoxColumn
    {
        public MonoComboBoxColumn() { CellTemplate = new MonoComboBoxCell(); }
    }

    public class MonoComboBoxCell : DataGridViewComboBoxCell
    {
        // The `to` member of the DataSource item whose `from` member equals v; null if none.
        object Map(object v, string from, string to)
        {
            if (v != null && DataSource is IEnumerable list && !string.IsNullOrEmpty(from) && !string.IsNullOrEmpty(to))
                foreach (object o in list)
                {
                    PropertyDescriptorCollection p = TypeDescriptor.GetProperties(o);
                    if (Equals(p[from]?.GetValue(o), v)) return p[to]?.GetValue(o);
                }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Map(value, ValueMember, DisplayMember)
                ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return Map(formattedValue, DisplayMember, ValueMember)
                ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
