/*
 * Copies column values between DataRows of possibly different tables, either by matching column
 * names or through parallel lists of source and destination names.
 */
using System;
using System.Data;
using App.Resources;

namespace Grids
{
    public class RowCopier
    {

        /// <summary>
        /// Copies every destination column from the source column of the same name; extra source
        /// columns are ignored, and a destination column missing from the source makes the DataRow
        /// indexer throw ArgumentException.
        /// </summary>
        public static void CopyRow(DataRow source, DataRow destination)
        {
            foreach (DataColumn dc in destination.Table.Columns)
            {
                destination[dc.ColumnName] = source[dc.ColumnName];
            }
        }
        /// <param name="destinationFields">can be null (then sourceFields will be used)</param>
        public static void CopyMappedRow(DataRow source, DataRow destination, string[] sourceFields, string[] destinationFields = null)
        {
            // Fields pair by index, so sourceFields {"A","B"} with destinationFields {"X","Y"}
            // copies A to X and B to Y.
            if (destinationFields != null && sourceFields.Length != destinationFields.Length)
            {
                throw new ArgumentException(StringTable.GetString2441());
            }

            var destinationFields1 = destinationFields ?? sourceFields;

            // Names are checked inside the loop, so pairs before an invalid name have already been
            // copied when the exception is thrown.
            for (int i = 0; i < sourceFields.Length; i++)
            {
                var source1 = sourceFields[i];
                var destination1 = destinationFields1[i];

                if (!source.Table.Columns.Contains(source1))
                {
                    throw new ArgumentException(StringTable.GetString2442() + source1 + StringTable.GetString2443());
                }
                if (!destination.Table.Columns.Contains(destination1))
                {
                    throw new ArgumentException(StringTable.GetString2444() + destination1 + StringTable.GetString2445());
                }

                destination[destination1] = source[source1];
            }
        }
    }
}
