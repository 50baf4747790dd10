/*
 * Shows a numeric cell value as the name of the matching FileOperation enum member, and the column
 * type rejects any cell template that is not an OperationTypeCell.
 */
using System;
using BookEngine;
using System.Windows.Forms;

namespace Symevel.BookSorter
{
    public class OperationTypeCell : DataGridViewTextBoxCell
    {
        public OperationTypeCell()
            : base()
        {
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The value is converted to an int before the cast, so numeric strings work too; a
            // null value converts to 0, and a number with no matching member formats as plain
            // digits, e.g. 7 becomes "7".
            FileOperation opType = (FileOperation)(Convert.ToInt32(value));

            return opType.ToString();
        }
    }

    public class OperationTypeColumn : DataGridViewColumn
    {
        public OperationTypeColumn() : base(new OperationTypeCell())
        {

        }

        public override object Clone()
        {
            return base.Clone();
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Accepting only OperationTypeCell templates keeps every cell the column creates
                // going through the formatting override above.
                if (value == null || !(value is OperationTypeCell))
                {
                    throw new ArgumentException("Invalid cell type, StatusColumns can only contain StatusCells");
                }
                base.CellTemplate = value;
            }
        }
    }

}
