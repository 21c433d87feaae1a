// A stand-in for SQL Server running on SQLite: parses T-SQL with ScriptDom and writes the SQLite SQL for it.
// Fragments that need no rewrite keep their original tokens; the ones SQLite lacks are rewritten here.
// A batch becomes a list of steps (SQL statements, DECLARE/SET/IF/WHILE/EXEC/RETURN) that Batch runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    internal enum StepKind { Sql, Declare, Set, If, While, Exec, Return, Break, Continue, StoreProc, Raise, Begin, Commit, Rollback, Noop }

    internal sealed class Step
    {
        public StepKind Kind;
        public string Text;                 // the original T-SQL, for error messages
        public string Sql;                  // SQLite SQL (for expressions: "SELECT expr")
        public List<string> Vars = new List<string>();
        public string Name, Type;           // variable or procedure name, variable type
        public List<Step> Then, Else;
        public List<string> Assign;         // SELECT @a = .., @b = ..
        public List<Col> Cols;              // output columns of a query as far as known
        public bool Ddl;
        public List<ExecArg> Args;
    }

    internal sealed class ExecArg { public string Name; public Step Value; public bool Output; public string OutVar; }
    internal sealed class Col { public string Name; public string Type; public bool Named; }

    internal sealed class TableInfo
    {
        public List<string> Names = new List<string>();
        public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public void Add(string n, string t) { if (!Types.ContainsKey(n)) Names.Add(n); Types[n] = t; }
    }

    internal sealed class ProcInfo
    {
        public string Name;
        public List<ProcedureParameter> Params = new List<ProcedureParameter>();
        public List<Step> Body;
    }

    internal sealed class Translator
    {
        private readonly Func<string, TableInfo> tableInfo;
        private readonly Dictionary<string, string> varTypes;
        private readonly Dictionary<string, TableInfo> ctes = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly List<List<KeyValuePair<string, TableInfo>>> scopes = new List<List<KeyValuePair<string, TableInfo>>>();
        private HashSet<string> used = new HashSet<string>();
        private IList<TSqlParserToken> toks;
        private bool bareColumns;           // ORDER BY of a UNION, OUTPUT/RETURNING: column names without qualifier
        private string qualifyAlias;        // UPDATE .. FROM: unqualified columns get the qualifier of the table that has them
        private NamedTableReference rowidTarget; // UPDATE .. FROM: the target's place in FROM, written as a derived table with its rowid

        private Translator(Func<string, TableInfo> tableInfo, Dictionary<string, string> varTypes)
        {
            this.tableInfo = tableInfo;
            this.varTypes = varTypes;
        }

        internal static TSqlScript Parse(string sql)
        {
            IList<ParseError> errors;
            var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(sql), out errors);
            if (errors.Count > 0)
                throw new StandInException("T-SQL syntax error: " + string.Join("; ", errors.Select(e => "line " + e.Line + ": " + e.Message)) + "\nin: " + sql);
            return script;
        }

        internal static List<Step> Batch(string sql, Dictionary<string, string> varTypes, Func<string, TableInfo> tableInfo)
        {
            var script = Parse(sql);
            var t = new Translator(tableInfo, new Dictionary<string, string>(varTypes, StringComparer.OrdinalIgnoreCase)) { toks = script.ScriptTokenStream };
            var steps = new List<Step>();
            foreach (var b in script.Batches) steps.AddRange(t.Statements(b.Statements));
            return steps;
        }

        internal static ProcInfo Procedure(string text, Func<string, TableInfo> tableInfo)
        {
            var script = Parse(text);
            var body = script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().FirstOrDefault();
            if (body == null) throw new StandInException("Not a procedure: " + text);
            var p = new ProcInfo { Name = body.ProcedureReference.Name.BaseIdentifier.Value };
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pp in body.Parameters) { p.Params.Add(pp); types[pp.VariableName.Value.ToLowerInvariant()] = TypeName(pp.DataType); }
            var t = new Translator(tableInfo, types) { toks = script.ScriptTokenStream };
            p.Body = t.Statements(body.StatementList == null ? new List<TSqlStatement>() : (IList<TSqlStatement>)body.StatementList.Statements);
            return p;
        }

        // The value of a procedure parameter default (a literal) as SQLite SQL.
        internal static string Literal(ScalarExpression e, Func<string, TableInfo> tableInfo)
        {
            var t = new Translator(tableInfo, new Dictionary<string, string>()) { toks = e.ScriptTokenStream };
            return "SELECT " + t.Gen(e);
        }

        private string Text(TSqlFragment f)
        {
            if (f == null || f.FirstTokenIndex < 0) return "";
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(toks[i].Text);
            return sb.ToString();
        }

        private static Exception Unsupported(string what, string text) { return new StandInException("The SQL Server stand-in can't run " + what + ": " + text); }
        private Exception Unsupported(string what, TSqlFragment f) { return Unsupported(what, Text(f)); }

        // ---------------------------------------------------------------- statements

        private List<Step> Statements(IList<TSqlStatement> list)
        {
            var r = new List<Step>();
            foreach (var s in list) r.AddRange(Statement(s));
            return r;
        }

        private Step New(StepKind k, TSqlFragment f) { used = new HashSet<string>(); return new Step { Kind = k, Text = Text(f) }; }
        private Step Done(Step s) { s.Vars = used.ToList(); return s; }

        private Step ExprStep(ScalarExpression e, TSqlFragment owner)
        {
            var s = New(StepKind.Sql, owner);
            s.Sql = "SELECT " + Gen(e);
            return Done(s);
        }

        private Step CondStep(BooleanExpression e, TSqlFragment owner)
        {
            var s = New(StepKind.Sql, owner);
            s.Sql = "SELECT CASE WHEN " + Gen(e) + " THEN 1 ELSE 0 END";
            return Done(s);
        }

        private IEnumerable<Step> Statement(TSqlStatement st)
        {
            switch (st)
            {
                case SelectStatement sel: return new[] { Select(sel) };
                case InsertStatement ins: { var s = New(StepKind.Sql, st); WithCtes(ins.WithCtesAndXmlNamespaces); s.Sql = Insert(ins.InsertSpecification, s); return new[] { Done(s) }; }
                case UpdateStatement up: { var s = New(StepKind.Sql, st); WithCtes(up.WithCtesAndXmlNamespaces); s.Sql = Update(up.UpdateSpecification, s); return new[] { Done(s) }; }
                case DeleteStatement del: { var s = New(StepKind.Sql, st); WithCtes(del.WithCtesAndXmlNamespaces); s.Sql = Delete(del.DeleteSpecification); return new[] { Done(s) }; }
                case DeclareVariableStatement dv:
                    return dv.Declarations.Select(d =>
                    {
                        var name = d.VariableName.Value.ToLowerInvariant();
                        var type = TypeName(d.DataType);
                        var s = d.Value == null ? New(StepKind.Declare, st) : ExprStep(d.Value, st);
                        s.Kind = StepKind.Declare; s.Name = name; s.Type = type;
                        if (d.Value == null) s.Sql = null;
                        varTypes[name] = type;
                        return s;
                    }).ToList();
                case SetVariableStatement sv:
                {
                    if (sv.Expression == null || sv.FunctionCallExists) throw Unsupported("this SET", st);
                    var name = sv.Variable.Name.ToLowerInvariant();
                    ScalarExpression e = sv.Expression;
                    var s = New(StepKind.Set, st);
                    s.Sql = "SELECT " + Assigned(name, sv.AssignmentKind, e);
                    s.Name = name; s.Type = VarType(name);
                    return new[] { Done(s) };
                }
                case IfStatement ifs:
                {
                    var s = CondStep(ifs.Predicate, ifs.Predicate);
                    s.Kind = StepKind.If;
                    s.Then = Statement(ifs.ThenStatement).ToList();
                    s.Else = ifs.ElseStatement == null ? new List<Step>() : Statement(ifs.ElseStatement).ToList();
                    return new[] { s };
                }
                case WhileStatement ws:
                {
                    var s = CondStep(ws.Predicate, ws.Predicate);
                    s.Kind = StepKind.While;
                    s.Then = Statement(ws.Statement).ToList();
                    return new[] { s };
                }
                case BeginEndBlockStatement be: return Statements(be.StatementList.Statements);
                case ExecuteStatement ex: return new[] { Exec(ex) };
                case ReturnStatement rt:
                {
                    var s = rt.Expression == null ? New(StepKind.Return, st) : ExprStep(rt.Expression, st);
                    s.Kind = StepKind.Return; if (rt.Expression == null) s.Sql = null;
                    return new[] { s };
                }
                case BreakStatement _: return new[] { New(StepKind.Break, st) };
                case ContinueStatement _: return new[] { New(StepKind.Continue, st) };
                case ProcedureStatementBody pb:
                {
                    var s = New(StepKind.StoreProc, st);
                    s.Name = pb.ProcedureReference.Name.BaseIdentifier.Value;
                    s.Sql = Text(st);
                    return new[] { s };
                }
                case CreateTableStatement ct:
                {
                    var s = New(StepKind.Sql, st); s.Sql = CreateTable(ct); s.Ddl = true;
                    var id = ct.Definition.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
                    s.Name = TableName(ct.SchemaObjectName); s.Cols = new List<Col>();
                    if (id != null && TypeName(id.DataType) != "int") s.Cols.Add(new Col { Name = id.ColumnIdentifier.Value, Type = TypeName(id.DataType) });
                    return new[] { Done(s) };
                }
                case CreateViewStatement cv:
                {
                    var s = New(StepKind.Sql, st);
                    if (cv.Columns != null && cv.Columns.Count > 0) throw Unsupported("a view with a column list", st);
                    var q = Query(cv.SelectStatement.QueryExpression, true);
                    var name = TableName(cv.SchemaObjectName);
                    s.Sql = "CREATE VIEW " + Q(name) + " AS " + q;
                    s.Ddl = true;
                    s.Cols = OutCols(cv.SelectStatement.QueryExpression);
                    s.Name = name;
                    return new[] { Done(s) };
                }
                case CreateIndexStatement ci:
                {
                    var s = New(StepKind.Sql, st);
                    var table = TableName(ci.OnName);
                    s.Sql = "CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(table + "_" + ci.Name.Value) + " ON " + Q(table) + " ("
                        + string.Join(", ", ci.Columns.Select(c => Q(Last(c.Column.MultiPartIdentifier)) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")";
                    s.Ddl = true;
                    return new[] { Done(s) };
                }
                case DropObjectsStatement drop:
                {
                    string kind = drop is DropTableStatement ? "TABLE" : drop is DropViewStatement ? "VIEW" : drop is DropProcedureStatement ? "PROC" : null;
                    if (kind == null) throw Unsupported("this DROP", st);
                    return drop.Objects.Select(o =>
                    {
                        var s = New(StepKind.Sql, st); s.Ddl = true;
                        var n = TableName(o);
                        s.Sql = kind == "PROC" ? "DELETE FROM __procedures WHERE name = '" + n.Replace("'", "''") + "'"
                            : "DROP " + kind + (drop.IsIfExists ? " IF EXISTS " : " ") + Q(n);
                        return s;
                    }).ToList();
                }
                case AlterTableAddTableElementStatement at:
                {
                    var table = TableName(at.SchemaObjectName);
                    if (at.Definition.TableConstraints.Count > 0 || at.Definition.Indexes.Count > 0) throw Unsupported("this ALTER TABLE", st);
                    return at.Definition.ColumnDefinitions.Select(cd =>
                    {
                        var s = New(StepKind.Sql, st); s.Ddl = true;
                        s.Sql = "ALTER TABLE " + Q(table) + " ADD COLUMN " + ColumnDef(cd, null);
                        return Done(s);
                    }).ToList();
                }
                case TruncateTableStatement tt: { var s = New(StepKind.Sql, st); s.Sql = "DELETE FROM " + Q(TableName(tt.TableName)); return new[] { s }; }
                case BeginTransactionStatement _: return new[] { New(StepKind.Begin, st) };
                case CommitTransactionStatement _: return new[] { New(StepKind.Commit, st) };
                case RollbackTransactionStatement _: return new[] { New(StepKind.Rollback, st) };
                case RaiseErrorStatement re:
                {
                    var s = ExprStep(re.FirstParameter, st); s.Kind = StepKind.Raise;
                    if (re.SecondParameter is IntegerLiteral sev && int.Parse(sev.Value) <= 10) s.Kind = StepKind.Noop;
                    return new[] { s };
                }
                case ThrowStatement th:
                {
                    if (th.Message == null) throw Unsupported("a re-THROW", st);
                    var s = ExprStep(th.Message, st); s.Kind = StepKind.Raise; return new[] { s };
                }
                case PrintStatement _:
                case PredicateSetStatement _:
                case SetIdentityInsertStatement _:
                case SetRowCountStatement _:
                case SetCommandStatement _:
                case SetTransactionIsolationLevelStatement _:
                case UseStatement _:
                    return new[] { New(StepKind.Noop, st) };
                default:
                    throw Unsupported("this statement (" + st.GetType().Name + ")", st);
            }
        }

        private string Assigned(string name, AssignmentKind kind, ScalarExpression e)
        {
            used.Add(name);
            var v = Gen(e);
            switch (kind)
            {
                case AssignmentKind.Equals: return v;
                case AssignmentKind.AddEquals: return IsStr(VarType(name)) || IsStr(TypeOf(e)) ? "(" + name + " || " + v + ")" : "(" + name + " + " + v + ")";
                case AssignmentKind.SubtractEquals: return "(" + name + " - " + v + ")";
                case AssignmentKind.MultiplyEquals: return "(" + name + " * " + v + ")";
                case AssignmentKind.DivideEquals: return "(" + name + " / " + v + ")";
                default: throw Unsupported("this assignment", e);
            }
        }

        private Step Select(SelectStatement sel)
        {
            var s = New(StepKind.Sql, sel);
            WithCtes(sel.WithCtesAndXmlNamespaces);
            var with = sel.WithCtesAndXmlNamespaces == null ? "" : Gen(sel.WithCtesAndXmlNamespaces) + " ";
            var qs = sel.QueryExpression as QuerySpecification;
            if (qs != null && qs.SelectElements.OfType<SelectSetVariable>().Any())
            {
                s.Assign = new List<string>();
                foreach (var sv in qs.SelectElements.OfType<SelectSetVariable>()) s.Assign.Add(sv.Variable.Name.ToLowerInvariant());
                s.Sql = with + Query(qs, true);
                return Done(s);
            }
            if (sel.Into != null)
            {
                var n = TableName(sel.Into);
                s.Sql = "CREATE " + (n.StartsWith("#") ? "TEMP " : "") + "TABLE " + Q(n) + " AS " + with + Query(sel.QueryExpression, true);
                s.Ddl = true;
                return Done(s);
            }
            s.Sql = with + Query(sel.QueryExpression, true);
            s.Cols = OutCols(sel.QueryExpression);
            return Done(s);
        }

        private void WithCtes(WithCtesAndXmlNamespaces w)
        {
            if (w == null) return;
            foreach (var c in w.CommonTableExpressions)
            {
                var ti = new TableInfo();
                var cols = OutCols(c.QueryExpression);
                for (int i = 0; i < cols.Count; i++)
                    ti.Add(c.Columns != null && i < c.Columns.Count ? c.Columns[i].Value : cols[i].Name ?? "", cols[i].Type);
                ctes[c.ExpressionName.Value] = ti;
            }
        }

        private Step Exec(ExecuteStatement ex)
        {
            var s = New(StepKind.Exec, ex);
            var spec = ex.ExecuteSpecification;
            var pr = spec.ExecutableEntity as ExecutableProcedureReference;
            if (pr == null || pr.ProcedureReference.ProcedureReference == null) throw Unsupported("this EXEC", ex);
            s.Name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
            if (spec.Variable != null) s.Type = spec.Variable.Name.ToLowerInvariant();
            s.Args = new List<ExecArg>();
            foreach (var p in pr.Parameters)
            {
                var a = new ExecArg { Name = p.Variable?.Name.ToLowerInvariant(), Output = p.IsOutput };
                if (p.IsOutput && p.ParameterValue is VariableReference vr) a.OutVar = vr.Name.ToLowerInvariant();
                a.Value = ExprStep(p.ParameterValue, p);
                s.Args.Add(a);
            }
            return s;
        }

        private string Insert(InsertSpecification ins, Step s)
        {
            if (ins.TopRowFilter != null) throw Unsupported("INSERT TOP", ins);
            var target = ins.Target as NamedTableReference;
            if (target == null) throw Unsupported("INSERT into this target", ins);
            var name = TableName(target.SchemaObject);
            var info = Table(name);
            var cols = ins.Columns.Select(c => Last(c.MultiPartIdentifier)).ToList();
            var sb = new StringBuilder("INSERT INTO " + Q(name));
            if (cols.Count > 0) sb.Append(" (" + string.Join(", ", cols.Select(Q)) + ")");
            switch (ins.InsertSource)
            {
                case ValuesInsertSource v when v.IsDefaultValues: sb.Append(" DEFAULT VALUES"); break;
                case ValuesInsertSource v:
                    var names = cols.Count > 0 ? cols : info.Names;
                    sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select((e, i) =>
                        i < names.Count && IsDate(Lookup(info, names[i])) && e is StringLiteral ? "tsql_todate(" + Gen(e) + ", NULL, NULL)" : Gen(e))) + ")")));
                    break;
                case SelectInsertSource q: sb.Append(" ").Append(Query(q.Select, true)); break;
                default: throw Unsupported("INSERT .. EXEC", ins);
            }
            if (ins.OutputIntoClause != null) throw Unsupported("OUTPUT INTO", ins);
            if (ins.OutputClause != null) sb.Append(Returning(ins.OutputClause, name, s));
            return sb.ToString();
        }

        private string Returning(OutputClause oc, string table, Step s)
        {
            PushScope(new List<KeyValuePair<string, TableInfo>> { new KeyValuePair<string, TableInfo>("inserted", Table(table)), new KeyValuePair<string, TableInfo>("deleted", Table(table)) });
            bareColumns = true;
            var r = " RETURNING " + string.Join(", ", oc.SelectColumns.Select(Gen));
            s.Cols = oc.SelectColumns.SelectMany(ElementCols).ToList();
            bareColumns = false;
            PopScope();
            return r;
        }

        private string Update(UpdateSpecification up, Step s)
        {
            if (up.TopRowFilter != null) throw Unsupported("UPDATE TOP", up);
            var target = up.Target as NamedTableReference;
            if (target == null) throw Unsupported("UPDATE of this target", up);
            var tname = TableName(target.SchemaObject);
            if (up.FromClause == null)
            {
                PushScope(new List<KeyValuePair<string, TableInfo>> { new KeyValuePair<string, TableInfo>(target.Alias?.Value ?? tname, Table(tname)) });
                var r = "UPDATE " + Q(tname) + " SET " + SetList(up.SetClauses) + (up.WhereClause != null ? " WHERE " + Gen(up.WhereClause.SearchCondition) : "");
                if (up.OutputClause != null) r += Returning(up.OutputClause, tname, s);
                PopScope();
                return r;
            }
            var scope = FromScope(up.FromClause);
            var hit = FindNamed(up.FromClause, tname);
            var real = hit == null ? tname : TableName(hit.SchemaObject);
            var qual = hit == null ? tname : hit.Alias?.Value ?? TableName(hit.SchemaObject);
            PushScope(scope);
            qualifyAlias = "";
            rowidTarget = hit;
            var sql = "UPDATE " + Q(real) + " AS __target SET " + SetList(up.SetClauses) + " FROM " + string.Join(", ", up.FromClause.TableReferences.Select(Gen))
                + " WHERE __target.rowid = " + Q(qual) + "." + (hit == null ? "rowid" : "__rid") + (up.WhereClause != null ? " AND (" + Gen(up.WhereClause.SearchCondition) + ")" : "");
            qualifyAlias = null;
            rowidTarget = null;
            PopScope();
            if (up.OutputClause != null) throw Unsupported("UPDATE .. FROM .. OUTPUT", up);
            return sql;
        }

        private string SetList(IList<SetClause> clauses)
        {
            return string.Join(", ", clauses.Select(c =>
            {
                var a = c as AssignmentSetClause;
                if (a == null || a.Column == null || a.Variable != null) throw Unsupported("this SET clause", c);
                var col = Last(a.Column.MultiPartIdentifier);
                if (a.AssignmentKind != AssignmentKind.Equals)
                {
                    var op = a.AssignmentKind == AssignmentKind.AddEquals ? (IsStr(TypeOf(a.Column)) ? "||" : "+") : a.AssignmentKind == AssignmentKind.SubtractEquals ? "-" : null;
                    if (op == null) throw Unsupported("this SET clause", c);
                    return Q(col) + " = (" + Gen(a.Column) + " " + op + " " + Gen(a.NewValue) + ")";
                }
                return Q(col) + " = " + Gen(a.NewValue);
            }));
        }

        private string Delete(DeleteSpecification del)
        {
            if (del.TopRowFilter != null) throw Unsupported("DELETE TOP", del);
            if (del.OutputClause != null) throw Unsupported("DELETE .. OUTPUT", del);
            var target = del.Target as NamedTableReference;
            if (target == null) throw Unsupported("DELETE from this target", del);
            var tname = TableName(target.SchemaObject);
            if (del.FromClause == null)
            {
                PushScope(new List<KeyValuePair<string, TableInfo>> { new KeyValuePair<string, TableInfo>(target.Alias?.Value ?? tname, Table(tname)) });
                var r = "DELETE FROM " + Q(tname) + (del.WhereClause != null ? " WHERE " + Gen(del.WhereClause.SearchCondition) : "");
                PopScope();
                return r;
            }
            var hit = FindNamed(del.FromClause, tname);
            var real = hit == null ? tname : TableName(hit.SchemaObject);
            var qual = hit == null ? tname : hit.Alias?.Value ?? TableName(hit.SchemaObject);
            PushScope(FromScope(del.FromClause));
            var sql = "DELETE FROM " + Q(real) + " WHERE rowid IN (SELECT " + Q(qual) + ".rowid FROM " + string.Join(", ", del.FromClause.TableReferences.Select(Gen))
                + (del.WhereClause != null ? " WHERE " + Gen(del.WhereClause.SearchCondition) : "") + ")";
            PopScope();
            return sql;
        }

        private NamedTableReference FindNamed(FromClause from, string name)
        {
            NamedTableReference found = null;
            Action<TableReference> walk = null;
            walk = r =>
            {
                if (found != null) return;
                if (r is NamedTableReference n && (string.Equals(n.Alias?.Value, name, StringComparison.OrdinalIgnoreCase) || (n.Alias == null && string.Equals(TableName(n.SchemaObject), name, StringComparison.OrdinalIgnoreCase)))) found = n;
                else if (r is JoinTableReference j) { walk(j.FirstTableReference); walk(j.SecondTableReference); }
                else if (r is JoinParenthesisTableReference p) walk(p.Join);
            };
            foreach (var r in from.TableReferences) walk(r);
            if (found == null) foreach (var r in from.TableReferences) if (r is NamedTableReference n && string.Equals(TableName(n.SchemaObject), name, StringComparison.OrdinalIgnoreCase)) found = n;
            return found;
        }

        // ---------------------------------------------------------------- DDL

        private string CreateTable(CreateTableStatement ct)
        {
            var name = TableName(ct.SchemaObjectName);
            var def = ct.Definition;
            var identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
            var parts = new List<string>();
            foreach (var cd in def.ColumnDefinitions) parts.Add(ColumnDef(cd, identity));
            foreach (var tc in def.TableConstraints)
            {
                if (tc is UniqueConstraintDefinition u)
                {
                    var cols = u.Columns.Select(c => Last(c.Column.MultiPartIdentifier)).ToList();
                    if (u.IsPrimaryKey && identity != null && cols.Count == 1 && string.Equals(cols[0], identity.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase)) continue;
                    parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols.Select(Q)) + ")");
                }
            }
            return "CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE " + Q(name) + " (" + string.Join(", ", parts) + ")";
        }

        private string ColumnDef(ColumnDefinition cd, ColumnDefinition identity)
        {
            var sb = new StringBuilder(Q(cd.ColumnIdentifier.Value));
            if (cd.ComputedColumnExpression != null)
                return sb.Append(" AS (").Append(Gen(cd.ComputedColumnExpression)).Append(")").ToString();
            var type = TypeName(cd.DataType);
            if (cd == identity) return sb.Append(" INTEGER PRIMARY KEY AUTOINCREMENT").ToString();
            sb.Append(" ").Append(TypeText(cd.DataType));
            if (IsStr(type) || type == "uniqueidentifier") sb.Append(" COLLATE NOCASE");
            foreach (var c in cd.Constraints)
            {
                if (c is NullableConstraintDefinition n && !n.Nullable) sb.Append(" NOT NULL");
                else if (c is UniqueConstraintDefinition u) sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
            }
            if (cd.DefaultConstraint != null) sb.Append(" DEFAULT (").Append(Gen(cd.DefaultConstraint.Expression)).Append(")");
            return sb.ToString();
        }

        private static string TypeText(DataTypeReference dt)
        {
            var n = TypeName(dt);
            if (dt is SqlDataTypeReference s && s.Parameters.Count > 0 && !s.Parameters.Any(p => p is MaxLiteral))
                n += "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")";
            return n;
        }

        internal static string TypeName(DataTypeReference dt)
        {
            if (dt == null) return null;
            if (dt is SqlDataTypeReference s) return s.SqlDataTypeOption.ToString().ToLowerInvariant();
            var n = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
            return n == "sysname" ? "nvarchar" : n;
        }

        // ---------------------------------------------------------------- types

        internal static bool IsStr(string t) { return t == "varchar" || t == "nvarchar" || t == "char" || t == "nchar" || t == "text" || t == "ntext" || t == "xml" || t == "sysname"; }
        internal static bool IsDate(string t) { return t == "datetime" || t == "datetime2" || t == "smalldatetime" || t == "date" || t == "datetimeoffset"; }
        internal static bool IsNum(string t) { return t == "int" || t == "bigint" || t == "smallint" || t == "tinyint" || t == "bit" || t == "decimal" || t == "numeric" || t == "money" || t == "smallmoney" || t == "float" || t == "real"; }

        private string VarType(string name) { string t; return varTypes.TryGetValue(name, out t) ? t : null; }

        private TableInfo Table(string name)
        {
            TableInfo t;
            if (ctes.TryGetValue(name, out t)) return t;
            return tableInfo(name) ?? new TableInfo();
        }

        private static string Lookup(TableInfo t, string col) { string r; return t != null && t.Types.TryGetValue(col, out r) ? r : null; }

        private void PushScope(List<KeyValuePair<string, TableInfo>> s) { scopes.Add(s); }
        private void PopScope() { scopes.RemoveAt(scopes.Count - 1); }

        private List<KeyValuePair<string, TableInfo>> FromScope(FromClause from)
        {
            var s = new List<KeyValuePair<string, TableInfo>>();
            if (from == null) return s;
            Action<TableReference> add = null;
            add = r =>
            {
                switch (r)
                {
                    case NamedTableReference n: s.Add(new KeyValuePair<string, TableInfo>(n.Alias?.Value ?? TableName(n.SchemaObject), Table(TableName(n.SchemaObject)))); break;
                    case QueryDerivedTable d:
                    {
                        var ti = new TableInfo();
                        foreach (var c in OutCols(d.QueryExpression)) ti.Add(c.Name ?? "", c.Type);
                        s.Add(new KeyValuePair<string, TableInfo>(d.Alias?.Value ?? "", ti));
                        break;
                    }
                    case JoinTableReference j: add(j.FirstTableReference); add(j.SecondTableReference); break;
                    case JoinParenthesisTableReference p: add(p.Join); break;
                }
            };
            foreach (var r in from.TableReferences) add(r);
            return s;
        }

        // The output columns of a query: name and T-SQL type, stars expanded when the tables are known.
        private List<Col> OutCols(QueryExpression qe)
        {
            switch (qe)
            {
                case QueryParenthesisExpression p: return OutCols(p.QueryExpression);
                case BinaryQueryExpression b:
                {
                    var a = OutCols(b.FirstQueryExpression);
                    var c = OutCols(b.SecondQueryExpression);
                    for (int i = 0; i < a.Count && i < c.Count; i++) if (a[i].Type == null) a[i].Type = c[i].Type;
                    return a;
                }
                case QuerySpecification q:
                {
                    PushScope(FromScope(q.FromClause));
                    var r = q.SelectElements.SelectMany(ElementCols).ToList();
                    PopScope();
                    return r;
                }
            }
            return new List<Col>();
        }

        private IEnumerable<Col> ElementCols(SelectElement e)
        {
            switch (e)
            {
                case SelectScalarExpression s:
                {
                    var alias = s.ColumnName?.Value;
                    var cr = s.Expression as ColumnReferenceExpression;
                    var name = alias ?? (cr != null && cr.MultiPartIdentifier != null ? Last(cr.MultiPartIdentifier) : null);
                    return new[] { new Col { Name = name, Type = TypeOf(s.Expression), Named = name != null } };
                }
                case SelectStarExpression st:
                {
                    var scope = scopes[scopes.Count - 1];
                    var q = st.Qualifier == null ? null : Last(st.Qualifier);
                    var r = new List<Col>();
                    foreach (var kv in scope)
                        if (q == null || string.Equals(kv.Key, q, StringComparison.OrdinalIgnoreCase))
                            r.AddRange(kv.Value.Names.Select(n => new Col { Name = n, Type = kv.Value.Types[n], Named = true }));
                    if (r.Count == 0) r.Add(new Col { Name = "*" });
                    return r;
                }
                case SelectSetVariable sv: return new[] { new Col { Name = null, Type = TypeOf(sv.Expression) } };
            }
            return new Col[0];
        }

        private string ColumnType(MultiPartIdentifier mp)
        {
            var ids = mp.Identifiers;
            var col = ids[ids.Count - 1].Value;
            var q = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
            for (int i = scopes.Count - 1; i >= 0; i--)
                foreach (var kv in scopes[i])
                    if (q == null ? kv.Value.Types.ContainsKey(col) : string.Equals(kv.Key, q, StringComparison.OrdinalIgnoreCase))
                    {
                        var t = Lookup(kv.Value, col);
                        if (t != null || q != null) return t;
                    }
            return null;
        }

        // The T-SQL type of an expression, as far as it can be told from literals, declared columns and functions.
        internal string TypeOf(ScalarExpression e)
        {
            switch (e)
            {
                case null: return null;
                case StringLiteral _: return "varchar";
                case IntegerLiteral i: return long.TryParse(i.Value, out var l) && (l > int.MaxValue || l < int.MinValue) ? "bigint" : "int";
                case NumericLiteral _: return "decimal";
                case RealLiteral _: return "float";
                case MoneyLiteral _: return "money";
                case BinaryLiteral _: return "varbinary";
                case ColumnReferenceExpression c: return c.MultiPartIdentifier == null ? null : ColumnType(c.MultiPartIdentifier);
                case VariableReference v: return VarType(v.Name.ToLowerInvariant());
                case GlobalVariableExpression g: return g.Name.Equals("@@identity", StringComparison.OrdinalIgnoreCase) ? "decimal" : "int";
                case ParenthesisExpression p: return TypeOf(p.Expression);
                case UnaryExpression u: return TypeOf(u.Expression);
                case CastCall c: return TypeName(c.DataType);
                case ConvertCall c: return TypeName(c.DataType);
                case TryCastCall c: return TypeName(c.DataType);
                case TryConvertCall c: return TypeName(c.DataType);
                case LeftFunctionCall _: return "nvarchar";
                case RightFunctionCall _: return "nvarchar";
                case CoalesceExpression c: return c.Expressions.Select(TypeOf).FirstOrDefault(t => t != null);
                case NullIfExpression n: return TypeOf(n.FirstExpression);
                case IIfCall i: return TypeOf(i.ThenExpression) ?? TypeOf(i.ElseExpression);
                case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression)).Concat(new[] { TypeOf(sc.ElseExpression) }).FirstOrDefault(t => t != null);
                case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression)).Concat(new[] { TypeOf(sc.ElseExpression) }).FirstOrDefault(t => t != null);
                case ScalarSubquery sq: { var c = OutCols(sq.QueryExpression); return c.Count > 0 ? c[0].Type : null; }
                case BinaryExpression b:
                {
                    string x = TypeOf(b.FirstExpression), y = TypeOf(b.SecondExpression);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (IsStr(x) || IsStr(y))) return IsStr(x) ? x : y;
                    if (IsDate(x)) return x;
                    if (IsDate(y) && b.BinaryExpressionType == BinaryExpressionType.Add) return y;
                    foreach (var t in new[] { "float", "real", "money", "decimal", "numeric", "bigint", "int" }) if (x == t || y == t) return t;
                    return x ?? y;
                }
                case FunctionCall f:
                {
                    var n = f.FunctionName.Value.ToLowerInvariant();
                    var a0 = f.Parameters.Count > 0 ? f.Parameters[0] : null;
                    switch (n)
                    {
                        case "getdate": case "getutcdate": case "sysdatetime": case "sysutcdatetime": case "current_timestamp": return "datetime";
                        case "dateadd": return f.Parameters.Count > 2 && IsDate(TypeOf(f.Parameters[2])) ? TypeOf(f.Parameters[2]) : "datetime";
                        case "datediff": case "datepart": case "year": case "month": case "day": case "len": case "charindex": case "count": case "isnumeric": case "datalength": case "patindex": return "int";
                        case "count_big": case "row_number": case "rank": case "dense_rank": case "ntile": return "bigint";
                        case "isnull": return TypeOf(a0) ?? (f.Parameters.Count > 1 ? TypeOf(f.Parameters[1]) : null);
                        case "substring": case "upper": case "lower": case "ltrim": case "rtrim": case "trim": case "replace": case "stuff": case "replicate": case "space": case "datename": case "concat": case "str": case "reverse": return "nvarchar";
                        case "newid": return "uniqueidentifier";
                        case "max": case "min": case "sum": case "abs": case "round": case "floor": case "ceiling":
                            var t = TypeOf(a0);
                            return n == "sum" && (t == "tinyint" || t == "smallint" || t == "bit") ? "int" : t;
                        case "avg": return TypeOf(a0);
                        case "scope_identity": case "ident_current": return "decimal";
                        case "object_id": return "int";
                    }
                    return null;
                }
            }
            return null;
        }

        // ---------------------------------------------------------------- expressions and queries

        internal static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
        private static string Last(MultiPartIdentifier mp) { return mp.Identifiers[mp.Identifiers.Count - 1].Value; }
        private static string TableName(SchemaObjectName so) { return so.BaseIdentifier.Value; }

        private string Query(QueryExpression qe, bool top)
        {
            switch (qe)
            {
                case QuerySpecification q: return Spec(q);
                case QueryParenthesisExpression p: return top ? Query(p.QueryExpression, true) : "SELECT * FROM (" + Query(p.QueryExpression, true) + ")";
                case BinaryQueryExpression b:
                {
                    var op = b.BinaryQueryExpressionType == BinaryQueryExpressionType.Union ? "UNION" : b.BinaryQueryExpressionType == BinaryQueryExpressionType.Except ? "EXCEPT" : "INTERSECT";
                    var sb = new StringBuilder(Member(b.FirstQueryExpression) + " " + op + (b.All ? " ALL " : " ") + Member(b.SecondQueryExpression));
                    if (b.OrderByClause != null) { bareColumns = true; sb.Append(" ").Append(Gen(b.OrderByClause)); bareColumns = false; }
                    if (b.OffsetClause != null) sb.Append(" LIMIT " + Gen(b.OffsetClause.FetchExpression) + " OFFSET " + Gen(b.OffsetClause.OffsetExpression));
                    if (b.ForClause != null) throw Unsupported("FOR XML/JSON", b);
                    return sb.ToString();
                }
            }
            throw Unsupported("this query", qe);
        }

        private string Member(QueryExpression e)
        {
            var inner = e is QueryParenthesisExpression p ? p.QueryExpression : e;
            if (inner is QuerySpecification q && q.TopRowFilter == null && q.OrderByClause == null && q.OffsetClause == null) return Spec(q);
            if (e is BinaryQueryExpression b && b.OrderByClause == null) return Query(b, false);
            return "SELECT * FROM (" + Query(inner, true) + ")";
        }

        private string Spec(QuerySpecification q)
        {
            // The string-aggregation idiom (SELECT ',' + x FROM .. FOR XML PATH('')) becomes group_concat over the rows in their order.
            bool concat = false;
            if (q.ForClause != null)
            {
                var x = q.ForClause as XmlForClause;
                var path = x?.Options.FirstOrDefault(o => o.OptionKind == XmlForClauseOptions.Path);
                concat = x != null && x.Options.Count == 1 && path != null && (path.Value == null || path.Value.Value == "")
                    && q.SelectElements.Count == 1 && q.SelectElements[0] is SelectScalarExpression se && se.ColumnName == null;
                if (!concat) throw Unsupported("FOR XML/JSON", q);
            }
            PushScope(FromScope(q.FromClause));
            var sb = new StringBuilder("SELECT ");
            if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            if (concat) sb.Append(Gen(((SelectScalarExpression)q.SelectElements[0]).Expression) + " AS __v");
            else sb.Append(string.Join(", ", q.SelectElements.Select(Gen)));
            if (q.FromClause != null) sb.Append(" FROM ").Append(string.Join(", ", q.FromClause.TableReferences.Select(Gen)));
            if (q.WhereClause != null) sb.Append(" WHERE ").Append(Gen(q.WhereClause.SearchCondition));
            if (q.GroupByClause != null) sb.Append(" ").Append(Gen(q.GroupByClause));
            if (q.HavingClause != null) sb.Append(" HAVING ").Append(Gen(q.HavingClause.SearchCondition));
            if (q.OrderByClause != null) sb.Append(" ").Append(Gen(q.OrderByClause));
            if (q.TopRowFilter != null)
            {
                var t = q.TopRowFilter;
                if (t.WithTies) throw Unsupported("TOP .. WITH TIES", q);
                if (t.Percent)
                {
                    var lit = (t.Expression is ParenthesisExpression pe ? pe.Expression : t.Expression) as Literal;
                    if (lit == null || double.Parse(lit.Value, System.Globalization.CultureInfo.InvariantCulture) < 100)
                        sb.Append(" LIMIT (SELECT CAST(ceil(count(*) * (" + Gen(t.Expression) + ") / 100.0) AS INTEGER) FROM (" + sb + "))");
                }
                else sb.Append(" LIMIT ").Append(Gen(t.Expression));
            }
            else if (q.OffsetClause != null) sb.Append(" LIMIT " + Gen(q.OffsetClause.FetchExpression) + " OFFSET " + Gen(q.OffsetClause.OffsetExpression));
            PopScope();
            return concat ? "SELECT group_concat(__v, '') FROM (" + sb + ")" : sb.ToString();
        }

        private string Gen(TSqlFragment f)
        {
            switch (f)
            {
                case null: return "";
                case Identifier id: return Q(id.Value);
                case SchemaObjectName so: return Q(TableName(so));
                case MultiPartIdentifier mp:
                {
                    var ids = mp.Identifiers;
                    if (bareColumns || ids.Count == 1)
                    {
                        var col = ids[ids.Count - 1].Value;
                        if (qualifyAlias != null && ids.Count == 1)
                            for (int i = scopes.Count - 1; i >= 0; i--)
                            {
                                var hit = scopes[i].FirstOrDefault(kv => kv.Value.Types.ContainsKey(col));
                                if (hit.Value != null) return Q(hit.Key) + "." + Q(col);
                            }
                        return Q(col);
                    }
                    return Q(ids[ids.Count - 2].Value) + "." + Q(ids[ids.Count - 1].Value);
                }
                case ColumnReferenceExpression c:
                    if (c.ColumnType == Microsoft.SqlServer.TransactSql.ScriptDom.ColumnType.Wildcard) return "*";
                    if (c.MultiPartIdentifier == null) throw Unsupported("this column reference", c);
                    return Gen(c.MultiPartIdentifier);
                case VariableReference v: { var n = v.Name.ToLowerInvariant(); used.Add(n); return n; }
                case GlobalVariableExpression g:
                    switch (g.Name.ToLowerInvariant())
                    {
                        case "@@identity": return "last_insert_rowid()";
                        case "@@rowcount": used.Add("@@rowcount"); return "@__rowcount";
                        case "@@error": case "@@trancount": return "0";
                        case "@@version": return "'SQL Server stand-in on SQLite'";
                        default: throw Unsupported(g.Name, g);
                    }
                case StringLiteral s: return "'" + s.Value.Replace("'", "''") + "'";
                case IdentifierLiteral il: return "'" + il.Value.Replace("'", "''") + "'"; // EXEC p Name: a bare word passes as a string
                case BinaryLiteral b: return "X'" + (b.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? b.Value.Substring(2) : b.Value) + "'";
                case MoneyLiteral m: return m.Value.TrimStart('$');
                case Literal l when !(l is DefaultLiteral) && !(l is MaxLiteral) && !(l is OdbcLiteral): return l is NullLiteral ? "NULL" : l.Value;
                case FunctionCall fc: return Func(fc);
                case LeftFunctionCall lf: return "substr(" + Gen(lf.Parameters[0]) + ", 1, " + Gen(lf.Parameters[1]) + ")";
                case RightFunctionCall rf: return "tsql_right(" + Gen(rf.Parameters[0]) + ", " + Gen(rf.Parameters[1]) + ")";
                case CastCall c: return Cast(c.Parameter, c.DataType, null);
                case ConvertCall c: return Cast(c.Parameter, c.DataType, c.Style);
                case TryCastCall c: return Cast(c.Parameter, c.DataType, null);
                case TryConvertCall c: return Cast(c.Parameter, c.DataType, c.Style);
                case CoalesceExpression c: return "coalesce(" + string.Join(", ", c.Expressions.Select(Gen)) + ")";
                case NullIfExpression n: return "nullif(" + Gen(n.FirstExpression) + ", " + Gen(n.SecondExpression) + ")";
                case IIfCall i: return "(CASE WHEN " + Gen(i.Predicate) + " THEN " + Gen(i.ThenExpression) + " ELSE " + Gen(i.ElseExpression) + " END)";
                case BinaryExpression b: return Binary(b);
                case BooleanComparisonExpression bc: return Compare(bc);
                case ScalarSubquery sq: return "(" + Query(sq.QueryExpression, true) + ")";
                case QueryDerivedTable d:
                    if (d.Columns != null && d.Columns.Count > 0) throw Unsupported("a derived table with a column list", d);
                    return "(" + Query(d.QueryExpression, true) + ")" + (d.Alias != null ? " AS " + Q(d.Alias.Value) : "");
                case NamedTableReference t:
                    if (t.TableSampleClause != null) throw Unsupported("TABLESAMPLE", t);
                    if (t == rowidTarget) return "(SELECT rowid AS __rid, * FROM " + Q(TableName(t.SchemaObject)) + ") AS " + Q(t.Alias?.Value ?? TableName(t.SchemaObject));
                    return Q(TableName(t.SchemaObject)) + (t.Alias != null ? " AS " + Q(t.Alias.Value) : "");
                case QualifiedJoin j:
                {
                    var kind = j.QualifiedJoinType == QualifiedJoinType.Inner ? "INNER JOIN" : j.QualifiedJoinType == QualifiedJoinType.LeftOuter ? "LEFT OUTER JOIN"
                        : j.QualifiedJoinType == QualifiedJoinType.RightOuter ? "RIGHT OUTER JOIN" : "FULL OUTER JOIN";
                    var second = j.SecondTableReference is JoinTableReference ? "(" + Gen(j.SecondTableReference) + ")" : Gen(j.SecondTableReference);
                    return Gen(j.FirstTableReference) + " " + kind + " " + second + " ON " + Gen(j.SearchCondition);
                }
                case UnqualifiedJoin u:
                    if (u.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw Unsupported("CROSS/OUTER APPLY", u);
                    return Gen(u.FirstTableReference) + " CROSS JOIN " + (u.SecondTableReference is JoinTableReference ? "(" + Gen(u.SecondTableReference) + ")" : Gen(u.SecondTableReference));
                case JoinParenthesisTableReference jp: return "(" + Gen(jp.Join) + ")";
                case SelectScalarExpression s:
                {
                    var e = Gen(s.Expression);
                    if (s.ColumnName != null) return e + " AS " + Q(s.ColumnName.Value);
                    if (!(s.Expression is ColumnReferenceExpression)) return e + " AS \"\"";
                    return e;
                }
                case SelectSetVariable sv: return Assigned(sv.Variable.Name.ToLowerInvariant(), sv.AssignmentKind, sv.Expression);
                case QueryExpression qe: return Query(qe, true);
                case TopRowFilter _: case TableHint _: return "";
            }
            return Default(f);
        }

        private string Func(FunctionCall fc)
        {
            if (fc.CallTarget != null) throw Unsupported("a user-defined or method function", fc);
            var n = fc.FunctionName.Value.ToLowerInvariant();
            var p = fc.Parameters;
            Func<int, string> a = i => Gen(p[i]);
            switch (n)
            {
                case "getdate": case "sysdatetime": case "current_timestamp": return "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
                case "getutcdate": case "sysutcdatetime": return "strftime('%Y-%m-%d %H:%M:%f','now')";
                case "dateadd": return "tsql_dateadd('" + DatePart(p[0]) + "', " + a(1) + ", " + a(2) + ")";
                case "datediff": return "tsql_datediff('" + DatePart(p[0]) + "', " + a(1) + ", " + a(2) + ")";
                case "datepart": return "tsql_datepart('" + DatePart(p[0]) + "', " + a(1) + ")";
                case "datename": return "tsql_datename('" + DatePart(p[0]) + "', " + a(1) + ")";
                case "year": case "month": case "day": return "tsql_datepart('" + n + "', " + a(0) + ")";
                case "isnull": return "ifnull(" + a(0) + ", " + a(1) + ")";
                case "len": return "length(rtrim(" + a(0) + ", ' '))";
                case "datalength": return "length(CAST(" + a(0) + " AS BLOB))";
                case "charindex": return p.Count == 2 ? "instr(lower(" + a(1) + "), lower(" + a(0) + "))" : "tsql_charindex(" + a(0) + ", " + a(1) + ", " + a(2) + ")";
                case "substring": return "substr(" + a(0) + ", " + a(1) + ", " + a(2) + ")";
                case "replace": return "tsql_replace(" + a(0) + ", " + a(1) + ", " + a(2) + ")";
                case "stuff": return "tsql_stuff(" + a(0) + ", " + a(1) + ", " + a(2) + ", " + a(3) + ")";
                case "replicate": return "tsql_replicate(" + a(0) + ", " + a(1) + ")";
                case "space": return "tsql_replicate(' ', " + a(0) + ")";
                case "newid": return "tsql_newid()";
                case "isnumeric": return "tsql_isnumeric(" + a(0) + ")";
                case "scope_identity": case "ident_current": return "last_insert_rowid()";
                case "ceiling": return "ceil(" + a(0) + ")";
                case "count_big": n = "count"; break;
                case "concat": return "(" + string.Join(" || ", p.Select(x => "ifnull(" + Gen(x) + ", '')")) + ")";
                case "db_name": return "'main'";
                case "user_name": case "suser_sname": case "suser_name": case "user": return "'dbo'";
                case "host_name": return "'localhost'";
                case "square": return "(" + a(0) + " * " + a(0) + ")";
                case "len_": break;
            }
            var sb = new StringBuilder(n).Append("(");
            if (fc.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            sb.Append(string.Join(", ", p.Select(Gen))).Append(")");
            if (fc.OverClause != null) sb.Append(" ").Append(Default(fc.OverClause));
            if (fc.WithinGroupClause != null) throw Unsupported("WITHIN GROUP", fc);
            return sb.ToString();
        }

        private string DatePart(ScalarExpression e)
        {
            string t = e is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? Last(c.MultiPartIdentifier) : e is Literal s ? s.Value : null;
            if (t == null) throw Unsupported("this date part", e);
            return Functions.Part(t);
        }

        private string Cast(ScalarExpression x, DataTypeReference dt, ScalarExpression style)
        {
            var t = TypeName(dt);
            var src = TypeOf(x);
            var v = Gen(x);
            var st = style == null ? "NULL" : Gen(style);
            if (IsStr(t))
            {
                string r = IsDate(src) ? "tsql_datestr(" + v + ", " + st + ")" : src == "uniqueidentifier" ? "upper(" + v + ")" : "CAST(" + v + " AS TEXT)";
                var s = dt as SqlDataTypeReference;
                if (s != null && s.Parameters.Count > 0 && s.Parameters[0] is IntegerLiteral len) r = "substr(" + r + ", 1, " + len.Value + ")";
                return r;
            }
            switch (t)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    return IsDate(src) ? "tsql_datediff('day', 0, " + v + ")" : "CAST(" + v + " AS INTEGER)";
                case "bit": return "tsql_bit(" + v + ")";
                case "decimal": case "numeric": case "money": case "smallmoney":
                {
                    var s = dt as SqlDataTypeReference;
                    var scale = s != null && s.Parameters.Count > 1 ? s.Parameters[1].Value : t.Contains("money") ? "4" : s != null && s.Parameters.Count == 1 ? "0" : null;
                    if (s != null && s.Parameters.Count == 0 && !t.Contains("money")) scale = "0";
                    return scale == null ? "CAST(" + v + " AS REAL)" : "round(CAST(" + v + " AS REAL), " + scale + ")";
                }
                case "float": case "real": return "CAST(" + v + " AS REAL)";
                case "datetime": case "datetime2": case "smalldatetime": case "date": case "datetimeoffset":
                    return "tsql_todate(" + v + ", " + st + ", '" + t + "')";
                case "uniqueidentifier": return "upper(" + v + ")";
                case "varbinary": case "binary": case "image": return "CAST(" + v + " AS BLOB)";
                case "sql_variant": return v;
            }
            throw Unsupported("a conversion to " + t, dt);
        }

        private string Binary(BinaryExpression b)
        {
            var x = Gen(b.FirstExpression);
            var y = Gen(b.SecondExpression);
            string tx = TypeOf(b.FirstExpression), ty = TypeOf(b.SecondExpression);
            switch (b.BinaryExpressionType)
            {
                case BinaryExpressionType.Add:
                    if (IsStr(tx) || IsStr(ty)) return "(" + x + " || " + y + ")";
                    if (IsDate(tx)) return "tsql_dateadd('dayfrac', " + y + ", " + x + ")";
                    if (IsDate(ty)) return "tsql_dateadd('dayfrac', " + x + ", " + y + ")";
                    if (IsNum(tx) && IsNum(ty)) return x + " + " + y;
                    if (b.FirstExpression is NullLiteral || b.SecondExpression is NullLiteral) return "NULL";
                    return "tsql_add(" + x + ", " + y + ")";
                case BinaryExpressionType.Subtract:
                    if (IsDate(tx) && IsDate(ty)) return "tsql_dtsub(" + x + ", " + y + ")";
                    if (IsDate(tx)) return "tsql_dateadd('dayfrac', -(" + y + "), " + x + ")";
                    return x + " - " + y;
                case BinaryExpressionType.Multiply: return x + " * " + y;
                case BinaryExpressionType.Divide: return x + " / " + y;
                case BinaryExpressionType.Modulo: return x + " % " + y;
                case BinaryExpressionType.BitwiseAnd: return "(" + x + " & " + y + ")";
                case BinaryExpressionType.BitwiseOr: return "(" + x + " | " + y + ")";
            }
            throw Unsupported("this operator", b);
        }

        private string Compare(BooleanComparisonExpression bc)
        {
            string tx = TypeOf(bc.FirstExpression), ty = TypeOf(bc.SecondExpression);
            var x = Gen(bc.FirstExpression);
            var y = Gen(bc.SecondExpression);
            if (IsDate(tx) && bc.SecondExpression is StringLiteral) y = "tsql_todate(" + y + ", NULL, NULL)";
            if (IsDate(ty) && bc.FirstExpression is StringLiteral) x = "tsql_todate(" + x + ", NULL, NULL)";
            string op;
            switch (bc.ComparisonType)
            {
                case BooleanComparisonType.Equals: op = "="; break;
                case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: op = "<>"; break;
                case BooleanComparisonType.GreaterThan: op = ">"; break;
                case BooleanComparisonType.LessThan: op = "<"; break;
                case BooleanComparisonType.GreaterThanOrEqualTo: case BooleanComparisonType.NotLessThan: op = ">="; break;
                case BooleanComparisonType.LessThanOrEqualTo: case BooleanComparisonType.NotGreaterThan: op = "<="; break;
                default: throw Unsupported("this comparison", bc);
            }
            return x + " " + op + " " + y;
        }

        // Original tokens of a fragment, with its child fragments written by Gen.
        private string Default(TSqlFragment f)
        {
            var sb = new StringBuilder();
            int i = f.FirstTokenIndex;
            foreach (var c in Children(f))
            {
                for (; i < c.FirstTokenIndex; i++) sb.Append(Tok(toks[i]));
                sb.Append(Gen(c));
                i = c.LastTokenIndex + 1;
            }
            for (; i <= f.LastTokenIndex; i++) sb.Append(Tok(toks[i]));
            return sb.ToString();
        }

        private static string Tok(TSqlParserToken t)
        {
            switch (t.TokenType)
            {
                case TSqlTokenType.QuotedIdentifier: return Q(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]"));
                case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
                case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
                case TSqlTokenType.Variable: return t.Text.ToLowerInvariant();
                default: return t.Text;
            }
        }

        private static readonly Dictionary<Type, PropertyInfo[]> props = new Dictionary<Type, PropertyInfo[]>();

        private static List<TSqlFragment> Children(TSqlFragment f)
        {
            PropertyInfo[] ps;
            lock (props)
                if (!props.TryGetValue(f.GetType(), out ps))
                    props[f.GetType()] = ps = f.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.GetIndexParameters().Length == 0 && p.Name != "ScriptTokenStream"
                            && (typeof(TSqlFragment).IsAssignableFrom(p.PropertyType) || typeof(System.Collections.IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string))).ToArray();
            var kids = new List<TSqlFragment>();
            foreach (var p in ps)
            {
                var v = p.GetValue(f);
                if (v is TSqlFragment c) kids.Add(c);
                else if (v is System.Collections.IEnumerable list && !(v is string)) foreach (var o in list) if (o is TSqlFragment c2) kids.Add(c2);
            }
            var r = new List<TSqlFragment>();
            int end = f.FirstTokenIndex - 1;
            foreach (var c in kids.Where(k => k.FirstTokenIndex >= f.FirstTokenIndex && k.LastTokenIndex <= f.LastTokenIndex && k.FirstTokenIndex >= 0).OrderBy(k => k.FirstTokenIndex).ThenByDescending(k => k.LastTokenIndex))
                if (c.FirstTokenIndex > end) { r.Add(c); end = c.LastTokenIndex; }
            return r;
        }
    }
}
