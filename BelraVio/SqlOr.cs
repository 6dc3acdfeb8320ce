/*
 * Builds a parenthesised SQL condition by joining clauses with OR, or with AND in SqlAnd, which
 * overrides only the separator. Empty clauses and empty field names are skipped, and an empty
 * builder yields the empty string. Because of that, an empty builder's SQL passed to another
 * builder's Append simply disappears. For example, a SqlAnd given AppendFieldNum("Level", 2) and
 * AppendFieldString("Type", "it's") yields (Level = 2 AND Type = 'it''s').
 */
using System;
using System.Globalization;
using System.Text;

namespace BelraVio
{
    public class SqlOr
    {
        protected StringBuilder _strSQL = new StringBuilder();

        public string SQL
        {
            get
            {
                if (_strSQL.Length == 0)
                    return "";
                else
                    return string.Format("({0})", _strSQL);
            }
        }

        public void Append(string Clause)
        {
            if (Clause.Length == 0) return;
            AddSeparator();
            _strSQL.Append(Clause);
        }

        public void AppendClauses(params string[] Clauses)
        {
            if (Clauses.Length == 0) return;

            foreach(string csql in Clauses)
            {
                if (csql.Length > 0)
                {
                    AddSeparator();
                    _strSQL.Append(csql);
                }
            }
        }

        public void AppendFieldString(string Field, string Value)
        {
            if (Field.Length == 0) return;
            AddSeparator();
            // Single quotes in the value are doubled so it stays one SQL string literal.
            string safeValue = Value == null ? null : Value.Replace("'", "''");
            _strSQL.AppendFormat("{0} = '{1}'", Field, safeValue);
        }

        public void AppendFieldNum(string Field, string Value)
        {
            if (Field.Length == 0) return;
            AddSeparator();
            // The value is inserted unquoted and unchanged.
            _strSQL.AppendFormat("{0} = {1}", Field, Value);
        }

        public void AppendFieldNum(string Field, int Value)
        {
            AppendFieldNum(Field, Value.ToString());
        }

        public void AppendFieldNum(string Field, float Value)
        {
            // Invariant culture keeps the decimal point as a period, so 2.5 is written 2.5 and not
            // 2,5 under cultures that use a comma.
            AppendFieldNum(Field, Value.ToString(CultureInfo.InvariantCulture));
        }
        
        public void AppendFieldNum(string Field, double Value)
        {
            AppendFieldNum(Field, Value.ToString(CultureInfo.InvariantCulture));
        }

        protected virtual void AddSeparator()
        {
            // Nothing is added before the first clause, so the separator only ever sits between
            // two clauses.
            if (_strSQL.Length > 0) _strSQL.Append(" OR ");
        }

        public override string ToString()
        {
            if (_strSQL.Length == 0)
                return "";
            else
                return string.Format("({0})", _strSQL);
        }
    }

    public class SqlAnd : SqlOr
    {
        protected override void AddSeparator()
        {
            if (_strSQL.Length > 0) _strSQL.Append(" AND ");
        }
    }
}
