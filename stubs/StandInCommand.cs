// Stand-in for SQL Server: a command that runs EF's command tree itself over the in-memory database of its
// connection, in place of the SQL that SQL Server would be sent. It is not SQL Server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SqlClient;
using System.Linq;

namespace SqlServerStandIn
{
    public class StandInCommand : DbCommand, ICloneable
    {
        readonly DbCommandTree tree;
        readonly DbParameterCollection parameters = new SqlCommand().Parameters;

        public StandInCommand(DbCommandTree tree)
        {
            this.tree = tree;
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
                parameters.Add(new SqlParameter { ParameterName = parameter.Key });
        }

        /// <summary>
        /// Only the tree is copied; parameter values, connection and transaction are not, whereas
        /// SqlCommand.Clone copies them.
        /// </summary>
        public object Clone() => new StandInCommand(tree);

        /// <summary>
        /// CommandText is stored but never run; the command tree given to the constructor is what
        /// executes, where SqlCommand runs its text.
        /// </summary>
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;

        /// <summary>
        /// Cancel and Prepare do nothing here.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlParameter();
        /// <summary>
        /// Throws here, whereas SqlCommand returns the first column of the first row.
        /// </summary>
        public override object ExecuteScalar() => throw new NotSupportedException();

        /// <summary>
        /// Runs an insert, update or delete tree, whose values EF gives as constants, and returns the count of
        /// rows it touched.
        /// </summary>
        public override int ExecuteNonQuery()
        {
            var modification = (DbModificationCommandTree)tree;
            DataTable table = Table(((DbScanExpression)modification.Target.Expression).Target);
            string name = modification.Target.VariableName;
            if (tree is DbInsertCommandTree insert)
            {
                DataRow added = table.NewRow();
                Set(added, name, insert.SetClauses);
                table.Rows.Add(added);
                return 1;
            }
            var update = tree as DbUpdateCommandTree;
            DbExpression predicate = update != null ? update.Predicate : ((DbDeleteCommandTree)tree).Predicate;
            DataRow[] matches = table.Select().Where(row => Eval(predicate, new Dictionary<string, object> { [name] = row }) is true).ToArray();
            foreach (DataRow row in matches)
            {
                if (update != null)
                    Set(row, name, update.SetClauses);
                else
                    row.Delete();
            }
            return matches.Length;
        }

        void Set(DataRow row, string name, IList<DbModificationClause> clauses)
        {
            var variables = new Dictionary<string, object> { [name] = row };
            foreach (DbSetClause clause in clauses)
                row[((DbPropertyExpression)clause.Property).Property.Name] = Eval(clause.Value, variables) ?? DBNull.Value;
        }

        /// <summary>
        /// Evaluates a query tree and returns its rows, their columns in the order of the result row type.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DbExpression query = ((DbQueryCommandTree)tree).Query;
            var rowType = (RowType)((CollectionType)query.ResultType.EdmType).TypeUsage.EdmType;
            var result = new DataTable();
            foreach (EdmProperty property in rowType.Properties)
                result.Columns.Add(property.Name, ((PrimitiveType)property.TypeUsage.EdmType).ClrEquivalentType);
            foreach (Dictionary<string, object> record in Items(query, new Dictionary<string, object>()))
                result.Rows.Add(rowType.Properties.Select(property => record[property.Name] ?? DBNull.Value).ToArray());
            return result.CreateDataReader();
        }

        /// <summary>
        /// The table of a store entity set, made on first use: a column for each property, the keys as its
        /// primary key, so that a duplicate key is refused.
        /// </summary>
        DataTable Table(EntitySetBase set)
        {
            // A store table that is missing is created from the model on first use, whereas SQL
            // Server reports an unknown object when the table does not exist.
            DataSet data = ((StandInConnection)Connection).Data;
            DataTable table = data.Tables[set.Name];
            if (table != null)
                return table;
            table = data.Tables.Add(set.Name);
            foreach (EdmProperty property in ((EntityType)set.ElementType).Properties)
                table.Columns.Add(property.Name, ((PrimitiveType)property.TypeUsage.EdmType).ClrEquivalentType);
            table.PrimaryKey = set.ElementType.KeyMembers.Select(key => table.Columns[key.Name]).ToArray();
            return table;
        }

        IEnumerable<object> Items(DbExpression expression, Dictionary<string, object> variables) => (IEnumerable<object>)Eval(expression, variables);

        IEnumerable<Dictionary<string, object>> Bind(DbExpressionBinding binding, Dictionary<string, object> variables) =>
            Items(binding.Expression, variables).Select(item => With(variables, binding.VariableName, item));

        static Dictionary<string, object> With(Dictionary<string, object> variables, string name, object value) =>
            new Dictionary<string, object>(variables) { [name] = value };

        static object Value(object stored) => stored is DBNull ? null : stored;

        /// <summary>
        /// Evaluates an expression: a collection as a list of rows, a record as a dictionary by name, SQL's
        /// unknown as null.
        /// </summary>
        object Eval(DbExpression expression, Dictionary<string, object> variables)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return Table(scan.Target).Select();
                case DbFilterExpression filter:
                    return Bind(filter.Input, variables).Where(row => Eval(filter.Predicate, row) is true).Select(row => row[filter.Input.VariableName]).ToList();
                case DbProjectExpression project:
                    return Bind(project.Input, variables).Select(row => Eval(project.Projection, row)).ToList();
                case DbSortExpression sort:
                    IOrderedEnumerable<Dictionary<string, object>> sorted = Bind(sort.Input, variables).OrderBy(row => 0);
                    foreach (DbSortClause clause in sort.SortOrder)
                        sorted = clause.Ascending ? sorted.ThenBy(row => Eval(clause.Expression, row), Comparer<object>.Default) : sorted.ThenByDescending(row => Eval(clause.Expression, row), Comparer<object>.Default);
                    return sorted.Select(row => row[sort.Input.VariableName]).ToList();
                case DbLimitExpression limit:
                    return Items(limit.Argument, variables).Take(Convert.ToInt32(Eval(limit.Limit, variables))).ToList();
                case DbJoinExpression join when join.ExpressionKind == DbExpressionKind.LeftOuterJoin:
                    return Bind(join.Left, variables).SelectMany(left =>
                    {
                        List<Dictionary<string, object>> matches = Bind(join.Right, left).Where(both => Eval(join.JoinCondition, both) is true).ToList();
                        return matches.Count > 0 ? matches : new List<Dictionary<string, object>> { With(left, join.Right.VariableName, null) };
                    }).Select(both => new Dictionary<string, object> { [join.Left.VariableName] = both[join.Left.VariableName], [join.Right.VariableName] = both[join.Right.VariableName] }).ToList();
                case DbNewInstanceExpression instance when instance.ResultType.EdmType is RowType rowType:
                    var record = new Dictionary<string, object>();
                    for (int i = 0; i < rowType.Properties.Count; i++)
                        record[rowType.Properties[i].Name] = Eval(instance.Arguments[i], variables);
                    return record;
                case DbPropertyExpression property:
                    object owner = Eval(property.Instance, variables);
                    if (owner == null)
                        return null;
                    return owner is DataRow row ? Value(row[property.Property.Name]) : ((Dictionary<string, object>)owner)[property.Property.Name];
                case DbVariableReferenceExpression variable:
                    return variables[variable.VariableName];
                case DbConstantExpression constant:
                    return constant.Value;
                case DbNullExpression _:
                    return null;
                case DbParameterReferenceExpression parameter:
                    return Value(parameters[parameter.ParameterName].Value);
                case DbComparisonExpression comparison:
                    object first = Eval(comparison.Left, variables), second = Eval(comparison.Right, variables);
                    if (first == null || second == null)
                        return null;
                    int order = Comparer<object>.Default.Compare(first, second);
                    switch (comparison.ExpressionKind)
                    {
                        case DbExpressionKind.Equals: return order == 0;
                        case DbExpressionKind.NotEquals: return order != 0;
                        case DbExpressionKind.LessThan: return order < 0;
                        case DbExpressionKind.LessThanOrEquals: return order <= 0;
                        case DbExpressionKind.GreaterThan: return order > 0;
                        default: return order >= 0;
                    }
                case DbAndExpression and:
                    object leftValue = Eval(and.Left, variables), rightValue = Eval(and.Right, variables);
                    if (leftValue is false || rightValue is false)
                        return false;
                    return leftValue == null || rightValue == null ? null : (object)true;
                case DbNotExpression not:
                    return Eval(not.Argument, variables) is bool value ? !value : (object)null;
                case DbIsNullExpression isNull:
                    return Eval(isNull.Argument, variables) == null;
                case DbCaseExpression caseExpression:
                    for (int i = 0; i < caseExpression.When.Count; i++)
                        if (Eval(caseExpression.When[i], variables) is true)
                            return Eval(caseExpression.Then[i], variables);
                    return Eval(caseExpression.Else, variables);
                default:
                    // Any expression kind not listed above throws here, whereas SQL Server runs
                    // whatever SQL EF generates for that tree.
                    throw new NotSupportedException("The SQL Server stand-in does not handle " + expression.ExpressionKind + " expressions.");
            }
        }
    }
}
