// Stand-in for the agency's SQL Server: an ADO.NET provider that runs the program's T-SQL on PostgreSQL.
// This part turns a T-SQL batch into PostgreSQL statements. What PostgreSQL can do by itself (getdate, isnull,
// text + text, dateadd/datediff, convert styles, the FN_ functions and the procedures) is in schema.sql.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    internal sealed class TSqlRewriter : TSqlFragmentVisitor
    {
        private readonly IList<TSqlParserToken> tokens;
        private readonly string[] text, before, after;
        private bool exec;

        private TSqlRewriter(IList<TSqlParserToken> tokens)
        {
            this.tokens = tokens;
            text = new string[tokens.Count];
            before = new string[tokens.Count];
            after = new string[tokens.Count];
        }

        // One PostgreSQL statement per T-SQL statement of the batch; hasExec when a procedure is called.
        public static List<string> Rewrite(string sql, out bool hasExec)
        {
            IList<ParseError> errors;
            TSqlFragment script = new TSql160Parser(true).Parse(new StringReader(sql), out errors);
            if (errors.Count > 0)
                throw new ArgumentException("T-SQL line " + errors[0].Line + ": " + errors[0].Message);
            TSqlRewriter r = new TSqlRewriter(script.ScriptTokenStream);
            script.Accept(r);
            hasExec = r.exec;
            return ((TSqlScript)script).Batches.SelectMany(b => b.Statements)
                .Select(s => r.Render(s.FirstTokenIndex, s.LastTokenIndex)).ToList();
        }

        private string Render(int first, int last)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = first; i <= last; i++)
            {
                TSqlParserToken t = tokens[i];
                sb.Append(before[i]);
                if (text[i] != null) sb.Append(text[i]);
                else if (t.TokenType == TSqlTokenType.QuotedIdentifier && t.Text.StartsWith("["))
                    sb.Append(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]"));
                else if (t.TokenType == TSqlTokenType.UnicodeStringLiteral) sb.Append(t.Text.Substring(1));
                else if (t.TokenType != TSqlTokenType.Semicolon) sb.Append(t.Text);
                sb.Append(after[i]);
            }
            return sb.ToString();
        }

        private void Delete(int first, int last)
        {
            for (int i = first; i <= last; i++) text[i] = "";
        }

        // Visits run outer before inner, so an outer fragment's text goes outside an inner one's.
        private void Wrap(TSqlFragment f, string open, string close)
        {
            before[f.FirstTokenIndex] += open;
            after[f.LastTokenIndex] = close + after[f.LastTokenIndex];
        }

        // with(nolock) and other table hints
        public override void Visit(NamedTableReference node)
        {
            if (node.TableHints.Count > 0)
                Delete(Math.Max(node.SchemaObject.LastTokenIndex, node.Alias == null ? 0 : node.Alias.LastTokenIndex) + 1, node.LastTokenIndex);
        }

        // TOP n -> LIMIT n
        public override void Visit(QuerySpecification node)
        {
            TopRowFilter top = node.TopRowFilter;
            if (top == null) return;
            after[node.LastTokenIndex] = " limit " + Render(top.Expression.FirstTokenIndex, top.Expression.LastTokenIndex) + after[node.LastTokenIndex];
            Delete(top.FirstTokenIndex, top.LastTokenIndex);
        }

        // convert(varchar, e, style) -> convert_style(e, style); convert(type, e) -> cast(e as type)
        public override void Visit(ConvertCall node)
        {
            int comma = node.DataType.LastTokenIndex + 1;
            while (tokens[comma].TokenType != TSqlTokenType.Comma) comma++;
            Delete(node.DataType.FirstTokenIndex, comma);
            if (node.Style != null)
            {
                text[node.FirstTokenIndex] = "dbo.convert_style";
                return;
            }
            text[node.FirstTokenIndex] = "cast";
            string type = node.DataType.Name.BaseIdentifier.Value.ToLowerInvariant();
            type = type == "datetime" ? "timestamp" : type == "int" ? "integer" : type.EndsWith("varchar") ? "text" : type;
            before[node.LastTokenIndex] += " as " + type;
        }

        // dateadd(dd, n, d) / datediff(mi, a, b): the datepart word becomes a string
        public override void Visit(FunctionCall node)
        {
            string name = node.FunctionName.Value.ToLowerInvariant();
            if ((name == "dateadd" || name == "datediff") && node.Parameters.Count == 3)
            {
                ScalarExpression part = node.Parameters[0];
                text[part.FirstTokenIndex] = "'" + Render(part.FirstTokenIndex, part.LastTokenIndex) + "'";
                Delete(part.FirstTokenIndex + 1, part.LastTokenIndex);
            }
        }

        // exec [dbo].[pr_x] 'a','b' -> select * from dbo.pr_x('a','b')
        public override void Visit(ExecuteStatement node)
        {
            ExecutableProcedureReference proc = (ExecutableProcedureReference)node.ExecuteSpecification.ExecutableEntity;
            exec = true;
            text[node.FirstTokenIndex] = "select * from";
            int name = proc.ProcedureReference.LastTokenIndex;
            after[name] = "(" + after[name];
            int last = proc.Parameters.Count > 0 ? proc.Parameters.Last().LastTokenIndex : name;
            after[last] += ")";
        }

        // case ... then '' else <number> end: SQL Server turns '' into the number's type, PostgreSQL rejects it;
        // the other results are given as text instead.
        public override void Visit(SearchedCaseExpression node)
        {
            CaseResults(node.WhenClauses.Select(w => w.ThenExpression), node.ElseExpression);
        }

        public override void Visit(SimpleCaseExpression node)
        {
            CaseResults(node.WhenClauses.Select(w => w.ThenExpression), node.ElseExpression);
        }

        private void CaseResults(IEnumerable<ScalarExpression> thens, ScalarExpression otherwise)
        {
            List<ScalarExpression> results = thens.Concat(new[] { otherwise }).Where(e => e != null).ToList();
            if (!results.Any(e => e is StringLiteral && ((StringLiteral)e).Value == "")) return;
            foreach (ScalarExpression e in results.Where(e => !(e is Literal)))
                Wrap(e, "cast(", " as text)");
        }
    }
}
