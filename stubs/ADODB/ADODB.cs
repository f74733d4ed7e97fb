// Stand-in for the ADODB library (ActiveX Data Objects) that TelvoNix uses to read and edit its
// language table. It is not ADO: it knows one table kept as a plain-text file (first line the column
// names, then one row per line, fields separated by ';'), named by "Data Source=" in the connection
// string. Only the members the program calls are here, and only the statements it sends:
// "SELECT * FROM <table>" and "SELECT * FROM <table> WHERE <column>=<value>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ADODB
{
    public enum CursorTypeEnum
    {
        adOpenUnspecified = -1,
        adOpenForwardOnly = 0,
        adOpenKeyset = 1,
        adOpenDynamic = 2,
        adOpenStatic = 3
    }

    public enum LockTypeEnum
    {
        adLockUnspecified = -1,
        adLockReadOnly = 1,
        adLockPessimistic = 2,
        adLockOptimistic = 3,
        adLockBatchOptimistic = 4
    }

    public enum ObjectStateEnum
    {
        adStateClosed = 0,
        adStateOpen = 1
    }

    public enum EditModeEnum
    {
        adEditNone = 0,
        adEditInProgress = 1
    }

    public class Connection
    {
        private const char Separator = ';';
        internal string FileName;
        internal string[] Columns;
        internal List<string[]> Rows;

        public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
        {
            Match source = Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            if (!source.Success)
                throw new InvalidOperationException("Data Source missing in the connection string");
            string[] lines = File.ReadAllLines(source.Groups[1].Value.Trim(), Encoding.UTF8);
            Columns = lines[0].Split(Separator).Select(c => c.Trim()).ToArray();
            Rows = lines.Skip(1).Where(l => l.Trim().Length > 0).Select(l => ToRow(l.Split(Separator))).ToList();
            FileName = source.Groups[1].Value.Trim();
        }

        public void Close()
        {
            Rows = null;
        }

        internal int ColumnIndex(string name)
        {
            int index = Array.FindIndex(Columns, c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new ArgumentException("Unknown column " + name);
            return index;
        }

        internal void Save()
        {
            IEnumerable<string> lines = new[] { string.Join(Separator.ToString(), Columns) }
                .Concat(Rows.Select(r => string.Join(Separator.ToString(), r)));
            File.WriteAllLines(FileName, lines, new UTF8Encoding(false));
        }

        private string[] ToRow(string[] fields)
        {
            string[] row = new string[Columns.Length];
            for (int i = 0; i < row.Length; i++)
                row[i] = i < fields.Length ? fields[i] : "";
            return row;
        }
    }

    public class Field
    {
        private readonly Recordset owner;
        private readonly int column;

        internal Field(Recordset owner, int column)
        {
            this.owner = owner;
            this.column = column;
        }

        public object Value
        {
            get { return owner.Pending.TryGetValue(column, out string edited) ? edited : owner.CurrentRow()[column]; }
            set { owner.CurrentRow(); owner.Pending[column] = Convert.ToString(value); }
        }
    }

    public class Fields
    {
        private readonly Recordset owner;

        internal Fields(Recordset owner)
        {
            this.owner = owner;
        }

        public Field this[object Index]
        {
            // Index is always looked up as a column name, ignoring case. A number such as 0
            // becomes the name "0" and throws ArgumentException unless a column has that name,
            // whereas ADO also takes a number as the field's position.
            get { return new Field(owner, owner.Connection.ColumnIndex(Convert.ToString(Index))); }
        }
    }

    public class Recordset
    {
        private static readonly Regex Select = new Regex(
            @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'?([^']*?)'?)?\s*;?\s*$", RegexOptions.IgnoreCase);

        internal Connection Connection;
        private List<string[]> rows;
        private int position;
        internal readonly Dictionary<int, string> Pending = new Dictionary<int, string>();

        public Recordset()
        {
            Fields = new Fields(this);
        }

        public Fields Fields { get; }

        public int State
        {
            get { return (int)(rows == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen); }
        }

        public EditModeEnum EditMode
        {
            get { return Pending.Count == 0 ? EditModeEnum.adEditNone : EditModeEnum.adEditInProgress; }
        }

        public bool BOF
        {
            get { return rows == null || rows.Count == 0 || position < 0; }
        }

        public bool EOF
        {
            get { return rows == null || position >= rows.Count; }
        }

        /// <summary>
        /// CursorType, LockType and Options are ignored, so every recordset opened here can be
        /// edited and saved. ADO, with its default read-only lock, would refuse Update.
        /// </summary>
        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1)
        {
            Connection = (Connection)ActiveConnection;
            if (Connection.Rows == null)
                throw new InvalidOperationException("The connection is closed");
            Match query = Select.Match(Convert.ToString(Source));
            if (!query.Success)
                throw new NotSupportedException("Unsupported statement: " + Source);
            rows = Connection.Rows;
            if (query.Groups[2].Success)
            {
                int column = Connection.ColumnIndex(query.Groups[2].Value);
                string value = query.Groups[3].Value.Trim();
                rows = rows.Where(r => r[column].Trim() == value).ToList();
            }
            position = 0;
        }

        public void MoveNext()
        {
            if (EOF)
                throw new InvalidOperationException("No current record");
            // Pending edits are neither saved nor cleared when the cursor moves, so the next
            // Update writes them into whichever row is current then. ADO saves them automatically
            // when the cursor leaves the edited record.
            position++;
        }

        /// <summary>
        /// The Fields and Values arguments are ignored, unlike ADO, which assigns them to the
        /// current record before saving.
        /// </summary>
        public void Update(object Fields = null, object Values = null)
        {
            string[] row = CurrentRow();
            foreach (KeyValuePair<int, string> edit in Pending)
                row[edit.Key] = edit.Value;
            Pending.Clear();
            Connection.Save();
        }

        public void CancelUpdate()
        {
            Pending.Clear();
        }

        public void Close()
        {
            if (EditMode != EditModeEnum.adEditNone)
                throw new InvalidOperationException("Close during an edit; call Update or CancelUpdate first");
            rows = null;
        }

        internal string[] CurrentRow()
        {
            if (BOF || EOF)
                throw new InvalidOperationException("No current record");
            return rows[position];
        }
    }
}
