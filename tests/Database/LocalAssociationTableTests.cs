/*
 * Parses the LocalAssociation table script, takes its single CREATE TABLE, and finds the columns
 * declared NOT NULL without a default. Any such column whose same-named LocalAssociation property
 * is a reference type or a Nullable<T> is listed, and the test passes only when that list is
 * empty. Columns with no matching property are not checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>
    /// The LocalAssociation table as its script creates it takes what LocalAssociationProvider.Save
    /// writes: a column without NULL or a default holds only a property that cannot be null.
    /// </summary>
    public class LocalAssociationTableTests
    {
        [Fact]
        public void A_not_null_column_without_a_default_holds_only_a_property_that_cannot_be_null()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(LocalAssociationTableTests).Assembly.Location));
            while (!File.Exists(Path.Combine(dir.FullName, "WinLABS.sln")))
                dir = dir.Parent;
            TSqlFragment fragment;
            IList<ParseError> errors;
            using (var reader = new StreamReader(Path.Combine(dir.FullName, "FENROVAN.WinLABS.Data", "Database", "Tables", "dbo.LocalAssociation.sql")))
                fragment = new TSql160Parser(true).Parse(reader, out errors);
            Assert.Empty(errors);

            // Single throws if the script holds no CREATE TABLE or more than one.
            var table = ((TSqlScript)fragment).Batches.SelectMany(b => b.Statements).OfType<CreateTableStatement>().Single();
            // Example: a NOT NULL column backed by a string or int? property is listed, because
            // the entity can hold null there; one backed by a plain int is not. GetProperty
            // matches the column name case-sensitively.
            var nullableWritten = table.Definition.ColumnDefinitions
                .Where(c => c.DefaultConstraint == null && c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable))
                .Select(c => c.ColumnIdentifier.Value)
                .Where(name => typeof(LocalAssociation).GetProperty(name) is var p && p != null
                               && (!p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null))
                .ToList();

            Assert.Empty(nullableWritten);
        }
    }
}
