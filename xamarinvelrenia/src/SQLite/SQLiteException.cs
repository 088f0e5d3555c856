using System;
using System.Linq;

namespace SQLite
{
	/// <summary>
	/// Represents an SQLite specific exception.
	/// </summary>
	public class SQLiteException : Exception
	{
		/// <summary>
		/// Gets the SQLite3.Result code associated with this exception.
		/// </summary>
		public SQLite3.Result Result { get; private set; }

		/// <summary>
		/// Protected so instances come through New, which subclasses hide with their own New.
		/// </summary>
		protected SQLiteException (SQLite3.Result r, string message)
			: base (message)
		{
			this.Result = r;
		}

		/// <summary>
		/// Creates a new SQLiteException.
		/// </summary>
		public static SQLiteException New (SQLite3.Result r, string message)
		{
			return new SQLiteException (r, message);
		}
	}


	/// <summary>
	/// Represents a violation of a NOT NULL contstraint (ANSI CODE 3) 
	/// </summary>
	public class NotNullConstraintViolationException : SQLiteException
	{
		/// <summary>
		/// Gets the columns with a NOT NULL constraint that was violated. 
		/// </summary>
		public System.Collections.Generic.IEnumerable<TableMapping.Column> Columns { get; protected set; }

		/// <summary>
		/// Without a mapping and object, Columns stays null, not empty.
		/// </summary>
		protected NotNullConstraintViolationException (SQLite3.Result r, string message)
			: this (r, message, null, null)
		{
		}

		protected NotNullConstraintViolationException (SQLite3.Result r, string message, TableMapping mapping, object obj)
			: base (r, message)
		{
			// Columns is set only when both mapping and object are given; otherwise it stays null.
			if (mapping != null && obj != null) {
				// Deferred query: it reads the object's values each time it is enumerated, so
				// later changes to the object alter the result.
				this.Columns = from c in mapping.Columns
							   where !c.IsNullable && c.GetValue (obj) == null
							   select c;
			}
		}

		/// <summary>
		/// Creates a new NotNullConstraintViolationException.
		/// </summary>
		public static new NotNullConstraintViolationException New (SQLite3.Result r, string message)
		{
			return new NotNullConstraintViolationException (r, message);
		}

		/// <summary>
		/// Creates a new NotNullConstraintViolationException.
		/// </summary>
		public static NotNullConstraintViolationException New (SQLite3.Result r, string message, TableMapping mapping, object obj)
		{
			return new NotNullConstraintViolationException (r, message, mapping, obj);
		}

		/// <summary>
		/// Creates a new NotNullConstraintViolationException.
		/// </summary>
		public static NotNullConstraintViolationException New (SQLiteException exception, TableMapping mapping, object obj)
		{
			// Copies the result code and message only; the given exception is not kept as
			// InnerException.
			return new NotNullConstraintViolationException (exception.Result, exception.Message, mapping, obj);
		}
	}
}
