// Stand-in for Microsoft Office Word interop (Word is a host program; not served):
// the tables of a document (counted from 1, as in Word); cells keep the text set on them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public class Tables : IEnumerable
    {
        private readonly List<Table> _tables = new List<Table>();

        public int Count => _tables.Count;

        public Table this[int Index] => _tables[Index - 1];

        public IEnumerator GetEnumerator()
        {
            return _tables.GetEnumerator();
        }
    }

    public class Table
    {
        private readonly Dictionary<(int Row, int Column), Cell> _cells = new Dictionary<(int Row, int Column), Cell>();

        public Table()
        {
            Rows = new Rows();
        }

        public Rows Rows { get; }

        public Cell Cell(int Row, int Column)
        {
            if (!_cells.TryGetValue((Row, Column), out Cell cell))
            {
                cell = new Cell();
                _cells[(Row, Column)] = cell;
            }

            return cell;
        }

        internal void AppendText(StringBuilder text)
        {
            foreach (var row in _cells.GroupBy(c => c.Key.Row).OrderBy(g => g.Key))
            {
                text.AppendLine(string.Join("\t", row.OrderBy(c => c.Key.Column).Select(c => c.Value.Range.Text)));
            }
        }
    }

    public class Rows
    {
        public void Add(ref object BeforeRow)
        {
            // Cells are made when first used, so a new row needs nothing here.
        }
    }

    public class Cell
    {
        public Range Range { get; } = new Range();
    }
}
