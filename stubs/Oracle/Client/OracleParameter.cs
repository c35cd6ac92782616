// Stand-in for the Oracle client library (Oracle.ManagedDataAccess.Client): bind parameters, the data
// reader and adapter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
	/// <summary>
	/// Lists only eight of the types the Oracle client's OracleDbType offers.
	/// </summary>
	public enum OracleDbType
	{
		Varchar2,
		Char,
		Clob,
		Int32,
		Int64,
		Decimal,
		Date,
		TimeStamp
	}

	public sealed class OracleParameter : DbParameter
	{
		private string FName = string.Empty;

		public OracleParameter()
		{
		}

		public OracleParameter(string aName, object aValue)
		{
			ParameterName = aName;
			Value = aValue;
		}

		public OracleParameter(string aName, OracleDbType aType)
		{
			ParameterName = aName;
			OracleDbType = aType;
		}

		public OracleParameter(string aName, OracleDbType aType, object aValue, ParameterDirection aDirection)
		{
			ParameterName = aName;
			OracleDbType = aType;
			Value = aValue;
			Direction = aDirection;
		}

		/// <summary>
		/// OracleDbType and DbType are separate properties in this stub, so setting one, or
		/// ResetDbType, leaves the other as it was; in the Oracle client setting either one changes
		/// the other.
		/// </summary>
		public OracleDbType OracleDbType { get; set; } = OracleDbType.Varchar2;
		public override DbType DbType { get; set; } = DbType.String;
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; } = true;
		public override int Size { get; set; }
		public override string SourceColumn { get; set; } = string.Empty;
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }

		// The name without its leading ':'.
		public override string ParameterName
		{
			get => FName;
			set => FName = (value ?? string.Empty).TrimStart(':');
		}

		public override void ResetDbType()
		{
			DbType = DbType.String;
		}
	}

	public sealed class OracleParameterCollection : DbParameterCollection
	{
		private readonly List<OracleParameter> FItems = new List<OracleParameter>();

		public OracleParameter Add(OracleParameter aParameter)
		{
			FItems.Add(aParameter);
			return aParameter;
		}

		public OracleParameter Add(string aName, object aValue)
		{
			return Add(new OracleParameter(aName, aValue));
		}

		public OracleParameter Add(string aName, OracleDbType aType)
		{
			return Add(new OracleParameter(aName, aType));
		}

		public OracleParameter Add(string aName, OracleDbType aType, object aValue, ParameterDirection aDirection)
		{
			return Add(new OracleParameter(aName, aType, aValue, aDirection));
		}

		public new OracleParameter this[int aIndex] => FItems[aIndex];
		public new OracleParameter this[string aName] => FItems[IndexOf(aName)];

		public override int Count => FItems.Count;
		public override object SyncRoot => FItems;

		public override int Add(object aValue)
		{
			FItems.Add((OracleParameter)aValue);
			return FItems.Count - 1;
		}

		public override void AddRange(Array aValues)
		{
			foreach (object o in aValues)
				Add(o);
		}

		public override void Clear() => FItems.Clear();
		public override bool Contains(object aValue) => FItems.Contains((OracleParameter)aValue);
		public override bool Contains(string aName) => IndexOf(aName) >= 0;
		public override void CopyTo(Array aArray, int aIndex) => ((ICollection)FItems).CopyTo(aArray, aIndex);
		public override IEnumerator GetEnumerator() => FItems.GetEnumerator();
		public override int IndexOf(object aValue) => FItems.IndexOf((OracleParameter)aValue);
		public override int IndexOf(string aName) => FItems.FindIndex(p => string.Equals(p.ParameterName, (aName ?? string.Empty).TrimStart(':'), StringComparison.OrdinalIgnoreCase));
		public override void Insert(int aIndex, object aValue) => FItems.Insert(aIndex, (OracleParameter)aValue);
		public override void Remove(object aValue) => FItems.Remove((OracleParameter)aValue);
		public override void RemoveAt(int aIndex) => FItems.RemoveAt(aIndex);
		public override void RemoveAt(string aName) => FItems.RemoveAt(IndexOf(aName));
		protected override DbParameter GetParameter(int aIndex) => FItems[aIndex];
		protected override DbParameter GetParameter(string aName) => this[aName];
		protected override void SetParameter(int aIndex, DbParameter aValue) => FItems[aIndex] = (OracleParameter)aValue;
		protected override void SetParameter(string aName, DbParameter aValue) => FItems[IndexOf(aName)] = (OracleParameter)aValue;
	}

	/// <summary>
	/// Reads rows the command has already fetched.
	/// </summary>
	public sealed class OracleDataReader : DbDataReader
	{
		private readonly DataTableReader FReader;

		internal OracleDataReader(DataTable aTable)
		{
			FReader = aTable.CreateDataReader();
		}

		public override object this[int aOrdinal] => FReader[aOrdinal];
		public override object this[string aName] => FReader[aName];
		public override int Depth => 0;
		public override int FieldCount => FReader.FieldCount;
		public override bool HasRows => FReader.HasRows;
		public override bool IsClosed => FReader.IsClosed;
		public override int RecordsAffected => -1;

		public override void Close() => FReader.Close();
		public override bool GetBoolean(int i) => FReader.GetBoolean(i);
		public override byte GetByte(int i) => FReader.GetByte(i);
		public override long GetBytes(int i, long aOffset, byte[] aBuffer, int aBufferOffset, int aLength) => FReader.GetBytes(i, aOffset, aBuffer, aBufferOffset, aLength);
		public override char GetChar(int i) => FReader.GetChar(i);
		public override long GetChars(int i, long aOffset, char[] aBuffer, int aBufferOffset, int aLength) => FReader.GetChars(i, aOffset, aBuffer, aBufferOffset, aLength);
		public override string GetDataTypeName(int i) => FReader.GetDataTypeName(i);
		public override DateTime GetDateTime(int i) => FReader.GetDateTime(i);
		public override decimal GetDecimal(int i) => Convert.ToDecimal(FReader.GetValue(i));
		public override double GetDouble(int i) => Convert.ToDouble(FReader.GetValue(i));
		public override IEnumerator GetEnumerator() => FReader.GetEnumerator();
		public override Type GetFieldType(int i) => FReader.GetFieldType(i);
		public override float GetFloat(int i) => Convert.ToSingle(FReader.GetValue(i));
		public override Guid GetGuid(int i) => FReader.GetGuid(i);
		public override short GetInt16(int i) => Convert.ToInt16(FReader.GetValue(i));
		public override int GetInt32(int i) => Convert.ToInt32(FReader.GetValue(i));
		public override long GetInt64(int i) => Convert.ToInt64(FReader.GetValue(i));
		public override string GetName(int i) => FReader.GetName(i);
		public override int GetOrdinal(string aName) => FReader.GetOrdinal(aName);
		public override DataTable GetSchemaTable() => FReader.GetSchemaTable();
		public override string GetString(int i) => Convert.ToString(FReader.GetValue(i));
		public override object GetValue(int i) => FReader.GetValue(i);
		public override int GetValues(object[] aValues) => FReader.GetValues(aValues);
		public override bool IsDBNull(int i) => FReader.IsDBNull(i);
		public override bool NextResult() => FReader.NextResult();
		public override bool Read() => FReader.Read();
	}

	public sealed class OracleDataAdapter : DbDataAdapter
	{
		public OracleDataAdapter()
		{
		}

		public OracleDataAdapter(OracleCommand aSelectCommand)
		{
			SelectCommand = aSelectCommand;
		}

		public OracleDataAdapter(string aSelectCommandText, OracleConnection aConnection)
		{
			SelectCommand = new OracleCommand(aSelectCommandText, aConnection);
		}

		public new OracleCommand SelectCommand
		{
			get => (OracleCommand)base.SelectCommand;
			set => base.SelectCommand = value;
		}
	}
}
