// Part of the EF6 provider stand-in (see NpgsqlServices.cs): writes PostgreSQL from EF's command
// trees, every value as a parameter. Each relational node becomes one SELECT, nested as a derived
// table only where the outer node could not be merged into it; a row-valued expression becomes its
// list of columns, each under its path of member names ("" for a scalar).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace EntityFramework6.Npgsql
{
    internal sealed class SqlGenerator
    {
        private sealed class Column
        {
            public string Path;
            public string Sql;
        }

        private sealed class Select
        {
            public string From, Where, GroupBy, OrderBy, Limit, Offset;
            public bool Grouped;
            public List<Column> Columns;
        }

        private readonly DbCommand _command;
        private readonly Dictionary<string, List<Column>> _variables = new Dictionary<string, List<Column>>();
        private int _aliases;

        public SqlGenerator(DbCommand command)
        {
            _command = command;
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        public static string StoreType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return "boolean";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "smallint";
                case PrimitiveTypeKind.Int32: return "integer";
                case PrimitiveTypeKind.Int64: return "bigint";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.Double: return "double precision";
                case PrimitiveTypeKind.Single: return "real";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: return "text";
            }
        }

        public static string AddParameter(DbCommand command, string name, TypeUsage type, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // DateTime2 is Npgsql's timestamp without time zone, the column type written for DateTime.
            var kind = ((PrimitiveType)type.EdmType).PrimitiveTypeKind;
            parameter.DbType = kind == PrimitiveTypeKind.DateTime ? DbType.DateTime2 : (DbType)Enum.Parse(typeof(DbType), kind.ToString());
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return "@" + name;
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null) return Render(Relation(query.Query));

            var modification = (DbModificationCommandTree)tree;
            var target = (EntitySet)((DbScanExpression)modification.Target.Expression).Target;
            _variables[modification.Target.VariableName] = target.ElementType.Properties
                .Select(p => new Column { Path = p.Name, Sql = Quote(p.Name) }).ToList();
            var table = Quote(NpgsqlServices.TableName(target));

            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + table + (clauses.Count == 0 ? " DEFAULT VALUES" : string.Format(" ({0}) VALUES ({1})",
                    string.Join(", ", clauses.Select(c => Scalar(c.Property))), string.Join(", ", clauses.Select(c => Scalar(c.Value)))))
                    + Returning(insert.Returning);
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var sets = update.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Property) + " = " + Scalar(c.Value));
                return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Scalar(update.Predicate) + Returning(update.Returning);
            }
            return "DELETE FROM " + table + " WHERE " + Scalar(((DbDeleteCommandTree)tree).Predicate);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + string.Join(", ", Shape(returning).Select(c => c.Sql + " AS " + Quote(c.Path)));
        }

        private string NewAlias()
        {
            return "t" + _aliases++;
        }

        private string Render(Select select)
        {
            return "SELECT " + string.Join(", ", select.Columns.Select((c, i) => c.Sql + " AS c" + i))
                + (select.From == null ? "" : " FROM " + select.From)
                + (select.Where == null ? "" : " WHERE " + select.Where)
                + (select.GroupBy == null ? "" : " GROUP BY " + select.GroupBy)
                + (select.OrderBy == null ? "" : " ORDER BY " + select.OrderBy)
                + (select.Limit == null ? "" : " LIMIT " + select.Limit)
                + (select.Offset == null ? "" : " OFFSET " + select.Offset);
        }

        /// <summary>Makes the select a derived table, so that an outer node can start a new one on it.</summary>
        private Select Wrap(Select select)
        {
            var alias = NewAlias();
            return new Select
            {
                From = "(" + Render(select) + ") AS " + alias,
                Columns = select.Columns.Select((c, i) => new Column { Path = c.Path, Sql = alias + ".c" + i }).ToList(),
            };
        }

        private Select Input(DbExpressionBinding binding, Func<Select, bool> mustWrap)
        {
            return Input(binding.Expression, binding.VariableName, mustWrap);
        }

        private Select Input(DbExpression expression, string variable, Func<Select, bool> mustWrap)
        {
            var select = Relation(expression);
            if (mustWrap(select)) select = Wrap(select);
            _variables[variable] = select.Columns;
            return select;
        }

        private string FromItem(DbExpressionBinding binding)
        {
            return Input(binding, s => true).From;
        }

        private static bool Limited(Select select)
        {
            return select.Limit != null || select.Offset != null;
        }

        private Select Relation(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var set = (EntitySet)((DbScanExpression)expression).Target;
                    var alias = NewAlias();
                    return new Select
                    {
                        From = Quote(NpgsqlServices.TableName(set)) + " AS " + alias,
                        Columns = set.ElementType.Properties.Select(p => new Column { Path = p.Name, Sql = alias + "." + Quote(p.Name) }).ToList(),
                    };
                }
                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)expression;
                    var select = Input(filter.Input, s => Limited(s) || s.Grouped);
                    var predicate = Scalar(filter.Predicate);
                    select.Where = select.Where == null ? predicate : "(" + select.Where + ") AND " + predicate;
                    return select;
                }
                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)expression;
                    var select = Input(project.Input, s => false);
                    select.Columns = Shape(project.Projection);
                    return select;
                }
                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)expression;
                    var select = Input(sort.Input, Limited);
                    select.OrderBy = OrderBy(sort.SortOrder);
                    return select;
                }
                case DbExpressionKind.Skip:
                {
                    var skip = (DbSkipExpression)expression;
                    var select = Input(skip.Input, Limited);
                    select.OrderBy = OrderBy(skip.SortOrder);
                    select.Offset = Scalar(skip.Count);
                    return select;
                }
                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)expression;
                    var select = Relation(limit.Argument);
                    if (select.Limit != null) select = Wrap(select);
                    select.Limit = Scalar(limit.Limit);
                    return select;
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                {
                    var join = (DbJoinExpression)expression;
                    var from = FromItem(join.Left) + (expression.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ")
                        + FromItem(join.Right) + " ON " + Scalar(join.JoinCondition);
                    return new Select
                    {
                        From = from,
                        Columns = new[] { join.Left, join.Right }.SelectMany(input => Under(input.VariableName, _variables[input.VariableName])).ToList(),
                    };
                }
                case DbExpressionKind.GroupBy:
                {
                    var group = (DbGroupByExpression)expression;
                    var select = Input(group.Input.Expression, group.Input.VariableName, s => Limited(s) || s.Grouped);
                    select.OrderBy = null;
                    _variables[group.Input.GroupVariableName] = select.Columns;
                    var names = ((RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var keys = group.Keys.Select(Scalar).ToList();
                    var aggregates = group.Aggregates.Cast<DbFunctionAggregate>().Select(a => string.Format("CAST({0}({1}{2}) AS {3})",
                        a.Function.Name, a.Distinct ? "DISTINCT " : "",
                        string.Join(", ", a.Arguments.Select(Scalar)), StoreType(a.ResultType)));
                    select.Columns = keys.Concat(aggregates).Select((sql, i) => new Column { Path = names[i].Name, Sql = sql }).ToList();
                    select.GroupBy = keys.Count == 0 ? null : string.Join(", ", keys);
                    select.Grouped = true;
                    return select;
                }
                case DbExpressionKind.NewInstance:
                    // A collection of one row, as EF's single-row table.
                    return new Select { Columns = Shape(((DbNewInstanceExpression)expression).Arguments.Single()) };
                default:
                    // Relational kinds not listed here, such as Distinct, Except or Intersect,
                    // throw in this stub, while the real Npgsql EF6 provider translates them.
                    throw new NotSupportedException("The PostgreSQL stand-in does not translate " + expression.ExpressionKind + " as a relation.");
            }
        }

        private string OrderBy(IEnumerable<DbSortClause> keys)
        {
            // NULL sorts first when ascending, as in the original SQL Server database.
            return string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        private static IEnumerable<Column> Under(string name, IEnumerable<Column> columns)
        {
            return columns.Select(c => new Column { Path = c.Path == "" ? name : name + "." + c.Path, Sql = c.Sql });
        }

        private List<Column> Shape(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.VariableReference:
                    return _variables[((DbVariableReferenceExpression)expression).VariableName];
                case DbExpressionKind.Property:
                {
                    var property = (DbPropertyExpression)expression;
                    var name = property.Property.Name;
                    return Shape(property.Instance).Where(c => c.Path == name || c.Path.StartsWith(name + ".", StringComparison.Ordinal))
                        .Select(c => new Column { Path = c.Path.Substring(Math.Min(c.Path.Length, name.Length + 1)), Sql = c.Sql }).ToList();
                }
                case DbExpressionKind.NewInstance:
                {
                    var row = expression.ResultType.EdmType as RowType;
                    if (row == null) break;
                    var arguments = ((DbNewInstanceExpression)expression).Arguments;
                    return arguments.SelectMany((argument, i) => Under(row.Properties[i].Name, Shape(argument))).ToList();
                }
            }
            return new List<Column> { new Column { Path = "", Sql = Scalar(expression) } };
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return AddParameter(_command, "p" + _command.Parameters.Count, expression.ResultType, ((DbConstantExpression)expression).Value);
                case DbExpressionKind.Null:
                    return "CAST(NULL AS " + StoreType(expression.ResultType) + ")";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.VariableReference:
                case DbExpressionKind.Property:
                case DbExpressionKind.NewInstance:
                    return Shape(expression).Single().Sql;
                case DbExpressionKind.Equals: return Binary(expression, "=");
                case DbExpressionKind.NotEquals: return Binary(expression, "<>");
                case DbExpressionKind.LessThan: return Binary(expression, "<");
                case DbExpressionKind.LessThanOrEquals: return Binary(expression, "<=");
                case DbExpressionKind.GreaterThan: return Binary(expression, ">");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(expression, ">=");
                case DbExpressionKind.And: return Binary(expression, "AND");
                case DbExpressionKind.Or: return Binary(expression, "OR");
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + string.Join(" AND ", Shape(((DbIsNullExpression)expression).Argument).Select(c => c.Sql + " IS NULL")) + ")";
                case DbExpressionKind.Like:
                {
                    // With no escape given, '' keeps PostgreSQL from taking the backslash as one.
                    var like = (DbLikeExpression)expression;
                    return "(" + Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern) + " ESCAPE "
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? "''" : Scalar(like.Escape)) + ")";
                }
                case DbExpressionKind.Case:
                {
                    var @case = (DbCaseExpression)expression;
                    return "(CASE" + string.Concat(@case.When.Select((when, i) => " WHEN " + Scalar(when) + " THEN " + Scalar(@case.Then[i])))
                        + " ELSE " + Scalar(@case.Else) + " END)";
                }
                case DbExpressionKind.IsEmpty:
                    return "NOT EXISTS (" + Render(Relation(((DbIsEmptyExpression)expression).Argument)) + ")";
            }
            // Any other scalar kind throws in this stub, including function calls such as the
            // canonical string and date functions, which the real Npgsql EF6 provider turns into
            // SQL.
            throw new NotSupportedException("The PostgreSQL stand-in does not translate " + expression.ExpressionKind + ".");
        }

        private string Binary(DbExpression expression, string op)
        {
            var binary = (DbBinaryExpression)expression;
            return "(" + Scalar(binary.Left) + " " + op + " " + Scalar(binary.Right) + ")";
        }
    }
}
