/*
 * Lets SQLite code read columns by name and bind typed parameters with one consistent storage
 * scheme. Each reader getter looks up the column's ordinal and delegates to the ordinal-based
 * reader method; the nullable and reference-type getters check for NULL first. The parameter
 * overloads pin an explicit SqliteType and turn C# null into DBNull.Value. Dates are the shared
 * convention between both halves: writers store UTC ticks as INTEGER, and GetDateTime rebuilds a
 * UTC DateTime from those ticks, so values must be written through these overloads to read back
 * correctly.
 */
using System;
using System.Text;
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace ScadaApp.Services
{
    public static class SqliteExtensions
    {
        public static bool GetBoolean(this SqliteDataReader reader, string name)
        {
            return reader.GetBoolean(reader.GetOrdinal(name));
        }

        /// <summary>
        /// Reads the column as a 64-bit tick count rather than SQLite's own date parsing, matching
        /// how the DateTime and DateTimeOffset Add overloads store values. For example, a stored
        /// 630822816000000000 comes back as 2000-01-01 00:00 with Kind Utc.
        /// </summary>
        public static DateTime GetDateTime(this SqliteDataReader reader, string name)
        {
            return new DateTime(reader.GetInt64(reader.GetOrdinal(name)), DateTimeKind.Utc);
        }

        /// <summary>
        /// The NULL check comes before any conversion, because GetInt64 on a NULL column would not
        /// yield a null result. The non-null branch passes the column name, so the string-based
        /// GetDateTime extension runs and the ticks encoding is used.
        /// </summary>
        public static DateTime? GetNullableDateTime(this SqliteDataReader reader, string name)
        {
            int ordinal = reader.GetOrdinal(name);

            if (!reader.IsDBNull(ordinal))
                return reader.GetDateTime(name);

            return null;
        }

        public static decimal GetDecimal(this SqliteDataReader reader, string name)
        {
            return reader.GetDecimal(reader.GetOrdinal(name));
        }

        public static double GetDouble(this SqliteDataReader reader, string name)
        {
            return reader.GetDouble(reader.GetOrdinal(name));
        }

        public static double? GetNullableDouble(this SqliteDataReader reader, string name)
        {
            int ordinal = reader.GetOrdinal(name);

            if (!reader.IsDBNull(ordinal))
                return reader.GetDouble(ordinal);

            return null;
        }

        public static T GetFieldValue<T>(this SqliteDataReader reader, string name)
        {
            return reader.GetFieldValue<T>(reader.GetOrdinal(name));
        }

        public static float GetFloat(this SqliteDataReader reader, string name)
        {
            return reader.GetFloat(reader.GetOrdinal(name));
        }

        public static Guid GetGuid(this SqliteDataReader reader, string name)
        {
            return reader.GetGuid(reader.GetOrdinal(name));
        }

        public static Int16 GetInt16(this SqliteDataReader reader, string name)
        {
            return reader.GetInt16(reader.GetOrdinal(name));
        }

        public static Int32 GetInt32(this SqliteDataReader reader, string name)
        {
            return reader.GetInt32(reader.GetOrdinal(name));
        }

        public static Int64 GetInt64(this SqliteDataReader reader, string name)
        {
            return reader.GetInt64(reader.GetOrdinal(name));
        }

        public static Int64? GetNullableInt64(this SqliteDataReader reader, string name)
        {
            int ordinal = reader.GetOrdinal(name);

            if (!reader.IsDBNull(ordinal))
                return reader.GetInt64(ordinal);

            return null;
        }

        /// <summary>
        /// Returns null for a NULL column instead of handing back a stream, so callers can tell an
        /// absent value from an empty one.
        /// </summary>
        public static Stream GetStream(this SqliteDataReader reader, string name)
        {
            int ordinal = reader.GetOrdinal(name);

            if (!reader.IsDBNull(ordinal))
                return reader.GetStream(ordinal);

            return null;
        }

        /// <summary>
        /// Copies the whole column into an array sized from the stream length, and passes a NULL
        /// column through as a null array. For example, a 16-byte blob yields a 16-element array.
        /// </summary>
        public static byte[] GetBytes(this SqliteDataReader reader, string name)
        {
            var stream = reader.GetStream(name);

            if (stream == null)
                return null;

            byte[] bytes = new byte[stream.Length];

            stream.Read(bytes, 0, (int)stream.Length);

            return bytes;
        }

        /// <summary>
        /// Unlike the ordinal-based reader method, this returns null for a NULL column, so nullable
        /// text columns can be read without a separate IsDBNull call.
        /// </summary>
        public static String GetString(this SqliteDataReader reader, string name)
        {
            int ordinal = reader.GetOrdinal(name);

            if (!reader.IsDBNull(ordinal))
                return reader.GetString(ordinal);

            return null;
        }

        public static TimeSpan GetTimeSpan(this SqliteDataReader reader, string name)
        {
            return reader.GetTimeSpan(reader.GetOrdinal(name));
        }

        public static bool IsDBNull(this SqliteDataReader reader, string name)
        {
            return reader.IsDBNull(reader.GetOrdinal(name));
        }

        /// <summary>
        /// Booleans are stored as INTEGER 1 or 0, with true becoming 1 and false becoming 0.
        /// </summary>
        public static void Add(this SqliteParameterCollection parameters, string parameterName, bool value)
        {
            parameters.Add(parameterName, SqliteType.Integer).Value = value ? 1 : 0;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, bool? value)
        {
            // The mapped integer is boxed into object so that a missing value stays a null
            // reference, and the next line can turn it into DBNull.Value.
            object dbValue = value == null ? null : (object)(value.Value ? 1 : 0);

            parameters.Add(parameterName, SqliteType.Integer).Value = dbValue ?? DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, int value)
        {
            parameters.Add(parameterName, SqliteType.Integer).Value = value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, int? value)
        {
            // Casting a null int? to object gives a null reference, so the ?? operator can
            // substitute DBNull.Value. The parameter then binds SQL NULL rather than having no
            // value.
            parameters.Add(parameterName, SqliteType.Integer).Value = (object)value ?? DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, long value)
        {
            parameters.Add(parameterName, SqliteType.Integer).Value = value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, long? value)
        {
            parameters.Add(parameterName, SqliteType.Integer).Value = (object)value ?? DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, string value)
        {
            parameters.Add(parameterName, SqliteType.Text).Value = value ?? (object)DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, byte[] value)
        {
            parameters.Add(parameterName, SqliteType.Blob).Value = value ?? (object)DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, double value)
        {
            parameters.Add(parameterName, SqliteType.Real).Value = value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, double? value)
        {
            parameters.Add(parameterName, SqliteType.Real).Value = (object)value ?? DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, DateTime value)
        {
            // Converts to UTC before taking ticks, so callers in different local zones store the
            // same instant. A value whose Kind is already Utc is left unchanged; a Local or
            // Unspecified value is shifted by the local offset first.
            parameters.Add(parameterName, SqliteType.Integer).Value = value.ToUniversalTime().Ticks;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, DateTime? value)
        {
            parameters.Add(parameterName, SqliteType.Integer).Value = value?.ToUniversalTime().Ticks ?? (object)DBNull.Value;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, DateTimeOffset value)
        {
            // UtcTicks removes the offset. For example, 12:00 at +02:00 is stored as the ticks of
            // 10:00 UTC, which is the same encoding the DateTime overloads use.
            parameters.Add(parameterName, SqliteType.Integer).Value = value.UtcTicks;
        }

        public static void Add(this SqliteParameterCollection parameters, string parameterName, DateTimeOffset? value)
        {
            // The null-conditional operator yields a null long? when there is no value, and the ??
            // operator then binds DBNull.Value.
            parameters.Add(parameterName, SqliteType.Integer).Value = value?.UtcTicks ?? (object)DBNull.Value;
        }

    }
}
