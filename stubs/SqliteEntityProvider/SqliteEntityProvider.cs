// Stand-in for SQL Server and its Entity Framework provider, which can't be had here: a small EF4
// store provider over Mono.Data.Sqlite. It answers only the queries that the project makes (a set
// read, and a row found by key); any other command tree gives NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Mono.Data.Sqlite;

namespace SqliteEntityProvider
{
    // Registered in <system.data><DbProviderFactories>; Entity Framework asks it for its DbProviderServices.
    public sealed class SqliteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqliteProviderFactory Instance = new SqliteProviderFactory();

        static SqliteProviderFactory()
        {
            // Mono's System.Data.Entity lacks its embedded XSDs; EntityFramework 6.4.4 carries them under the same names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal) && args.Name.EndsWith(".xsd", StringComparison.Ordinal)
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqliteProviderServices.Instance : null;
        }
    }

    internal sealed class SqliteProviderServices : DbProviderServices
    {
        internal static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbQueryCommandTree query = commandTree as DbQueryCommandTree;
            if (query == null)
            {
                // Insert, update, delete and function trees throw here, while SQL Server's
                // provider translates all of them.
                throw new NotSupportedException("The SQLite provider makes queries only.");
            }
            SqliteCommand command = new SqliteCommand(SqlGenerator.Select(query.Query));
            foreach (KeyValuePair<string, TypeUsage> parameter in query.Parameters)
            {
                // Each parameter gets only its name, with no DbType or size taken from its
                // TypeUsage, unlike SQL Server's provider, which sets both.
                command.Parameters.Add(new SqliteParameter(parameter.Key));
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed whatever the connection is, whereas SQL Server's provider reads
            // the server version to choose one.
            return "sqlite";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }
    }

    internal sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// The manifest has five store types only, so GetStoreType throws for any kind not listed,
        /// such as Boolean or Int64, where SQL Server's manifest maps bit, bigint and more.
        /// </summary>
        private const string Manifest =
            @"<ProviderManifest Namespace=""Sqlite"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""nvarchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""2147483647"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""datetime"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""3"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""datetimeoffset"" PrimitiveTypeKind=""DateTimeOffset"">
      <FacetDescriptions>
        <Precision DefaultValue=""7"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""blob"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""2147483647"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        internal SqliteProviderManifest()
            : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        /// <summary>
        /// The store type's facets are dropped and a default EDM type is returned, unlike SQL
        /// Server's manifest, which carries facets such as length and precision over.
        /// </summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            PrimitiveType storeType = GetStoreTypes().FirstOrDefault(type => type.PrimitiveTypeKind == kind);
            if (storeType == null)
            {
                throw new NotSupportedException("The SQLite provider has no store type for " + kind + ".");
            }
            return TypeUsage.CreateDefaultTypeUsage(storeType);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // SQL Server's manifest returns readers for its store schema definition and mapping
            // here; this one throws for every information type.
            throw new NotSupportedException("The SQLite provider has no " + informationType + ".");
        }
    }

    // SQL for Project, Filter and Limit over a Scan, with properties of a variable, parameters,
    // constants, comparisons, Not and IsNull.
    internal static class SqlGenerator
    {
        internal static string Select(DbExpression expression)
        {
            if (expression.ExpressionKind != DbExpressionKind.Project)
            {
                return "SELECT * FROM " + Source(expression);
            }
            DbProjectExpression project = (DbProjectExpression)expression;
            DbNewInstanceExpression row = project.Projection as DbNewInstanceExpression;
            RowType rowType = row?.ResultType.EdmType as RowType;
            if (rowType == null)
            {
                throw Unsupported(project.Projection);
            }
            return "SELECT " + string.Join(", ", row.Arguments.Select((argument, i) => Scalar(argument) + " AS " + Quote(rowType.Properties[i].Name)))
                + " FROM " + Source(project.Input.Expression) + " AS " + Quote(project.Input.VariableName);
        }

        private static string Source(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return Quote(((DbScanExpression)expression).Target.Name);
                case DbExpressionKind.Filter:
                    DbFilterExpression filter = (DbFilterExpression)expression;
                    return "(SELECT * FROM " + Source(filter.Input.Expression) + " AS " + Quote(filter.Input.VariableName) + " WHERE " + Scalar(filter.Predicate) + ")";
                case DbExpressionKind.Limit:
                    DbLimitExpression limit = (DbLimitExpression)expression;
                    return "(SELECT * FROM " + Source(limit.Argument) + " LIMIT " + Scalar(limit.Limit) + ")";
                case DbExpressionKind.Project:
                    return "(" + Select(expression) + ")";
                default:
                    throw Unsupported(expression);
            }
        }

        private static string Scalar(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    DbPropertyExpression property = (DbPropertyExpression)expression;
                    if (property.Instance.ExpressionKind != DbExpressionKind.VariableReference)
                    {
                        throw Unsupported(property.Instance);
                    }
                    return Quote(((DbVariableReferenceExpression)property.Instance).VariableName) + "." + Quote(property.Property.Name);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    return Constant(((DbConstantExpression)expression).Value);
                case DbExpressionKind.Equals:
                    return Comparison(expression, "=");
                case DbExpressionKind.NotEquals:
                    return Comparison(expression, "<>");
                case DbExpressionKind.LessThan:
                    return Comparison(expression, "<");
                case DbExpressionKind.LessThanOrEquals:
                    return Comparison(expression, "<=");
                case DbExpressionKind.GreaterThan:
                    return Comparison(expression, ">");
                case DbExpressionKind.GreaterThanOrEquals:
                    return Comparison(expression, ">=");
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)expression).Argument) + " IS NULL)";
                default:
                    throw Unsupported(expression);
            }
        }

        private static string Comparison(DbExpression expression, string op)
        {
            DbComparisonExpression comparison = (DbComparisonExpression)expression;
            return "(" + Scalar(comparison.Left) + " " + op + " " + Scalar(comparison.Right) + ")";
        }

        private static string Constant(object value)
        {
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            if (value is string)
            {
                return "'" + ((string)value).Replace("'", "''") + "'";
            }
            if (value is int || value is long || value is short || value is byte || value is decimal || value is double)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            throw new NotSupportedException("The SQLite provider has no literal for " + value.GetType() + ".");
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static NotSupportedException Unsupported(DbExpression expression)
        {
            return new NotSupportedException("The SQLite provider does not translate " + expression.ExpressionKind + " expressions.");
        }
    }
}
