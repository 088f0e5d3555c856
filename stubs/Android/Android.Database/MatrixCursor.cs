// Stands in for Android.Database.MatrixCursor (Mono.Android): a cursor over rows held in memory.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Database
{
    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] _columns;
        readonly List<object[]> _rows;

        internal MatrixCursor(string[] columnNames, List<object[]> rows) { _columns = columnNames; _rows = rows; }

        public int Count => _rows.Count;
        public int Position { get; private set; } = -1;

        public bool MoveToFirst() { Position = 0; return _rows.Count > 0; }
        public bool MoveToNext() { if (Position < _rows.Count) Position++; return Position < _rows.Count; }
        public int GetColumnIndex(string columnName) => Array.IndexOf(_columns, columnName);

        object Value(int column)
        {
            if (Position < 0 || Position >= _rows.Count) throw new CursorIndexOutOfBoundsException("Index " + Position + " requested, with a size of " + _rows.Count);
            return _rows[Position][column];
        }

        public int GetInt(int columnIndex) => Convert.ToInt32(Value(columnIndex), CultureInfo.InvariantCulture);
        public long GetLong(int columnIndex) => Convert.ToInt64(Value(columnIndex), CultureInfo.InvariantCulture);
        public string GetString(int columnIndex) => Convert.ToString(Value(columnIndex), CultureInfo.InvariantCulture);
        public void Close() { }
    }
}
