/*
 * Adds SqlParameters to a parameter collection and returns the new parameter. A null value becomes
 * a fallback value or DBNull.Value. The nullable overloads choose the SqlDbType from the CLR type:
 * Int for int, Bit for bool, Decimal for decimal and TinyInt for byte. The other overloads take
 * the type as an argument, and AddParameterFromRow reads its value from a DataRow column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace App.Controls
{
	public static class SqlParameterExtensions
	{
		[DebuggerStepThrough]
		public static SqlParameter AddParameter(this SqlParameterCollection f, string SPname, int length, object value, SqlDbType type = SqlDbType.NVarChar)
		{
			SqlParameter _pr = f.Add(SPname, type , length);
			_pr.Value = value ?? DBNull.Value;
			return _pr;
		}
		[DebuggerStepThrough]
		public static SqlParameter AddParameter(this SqlParameterCollection f, string SPname, int? value, object vorValue = null)
		{
			SqlParameter _pr = f.Add(SPname, SqlDbType.Int);
			// The value is taken from value, then vorValue, then DBNull. For example, value null
			// with vorValue 0 sends 0.
			_pr.Value = value ?? vorValue ?? DBNull.Value;
			return _pr;
		}

		[DebuggerStepThrough]
		public static SqlParameter AddParameter(this SqlParameterCollection f, string SPname, bool? value, object vorValue = null)
		{
			SqlParameter _pr = f.Add(SPname, SqlDbType.Bit);
			_pr.Value = value ?? vorValue ?? DBNull.Value;
			return _pr;
		}

		[DebuggerStepThrough]
		public static SqlParameter AddParameter(this SqlParameterCollection f, string SPname, decimal? value, object vorValue = null)
		{
			SqlParameter _pr = f.Add(SPname, SqlDbType.Decimal);
			_pr.Value = value ?? vorValue ?? DBNull.Value;
			return _pr;
		}

		[DebuggerStepThrough]
		public static SqlParameter AddParameter(this SqlParameterCollection f, string SPname, byte? value)
		{
			SqlParameter _pr = f.Add(SPname, SqlDbType.TinyInt);
			// The cast to object lets ?? combine byte? with DBNull. This overload takes no
			// fallback value.
			_pr.Value =(object) value ?? DBNull.Value;
			return _pr;
		}

		[DebuggerStepThrough]
		public static SqlParameter AddParameterFromRow(this SqlParameterCollection f, string SPname, SqlDbType typ, DataRow daten, object vorValue = null, string abweichenderName = null)
		{
			// The column name defaults to the parameter name. The DataRow indexer throws if that
			// column does not exist.
			abweichenderName ??= SPname;

			object _v = daten[abweichenderName];
			if (_v == null || _v == DBNull.Value)
			{
				SqlParameter _leer = f.Add(SPname, typ);
				_leer.Value = vorValue ?? DBNull.Value;
				return _leer;
			}
			else
			{
				SqlParameter _para = f.Add(SPname, typ);
				_para.Value = _v;
				return _para;
			}
		}

		[DebuggerStepThrough]
		public static SqlParameter AddParameter(this SqlParameterCollection f, string SPname, SqlDbType typ, object wert, object ohne = null)
		{
			SqlParameter _pr = f.Add(SPname, typ);
			_pr.Value = wert ?? ohne ?? DBNull.Value;
			return _pr;
		}
	}
}
