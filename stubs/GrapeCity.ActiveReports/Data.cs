// Stand-in for the ActiveReports library (GrapeCity.ActiveReports.Data): only the members the reports call.
// Fields hold the current row's values; a calculated field's Formula is worked out from them (see FieldExpression).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GrapeCity.ActiveReports.Data
{
    public class Field
    {
        /// <summary>Marks a calculated field whose value comes from its Formula until code sets one.</summary>
        internal static readonly object FromFormula = new object();

        private object _value;

        public string Name { get; set; }

        public string Formula { get; set; }

        public FieldTypeEnum FieldType { get; set; }

        public string DefaultValue { get; set; }

        public object Tag { get; set; }

        public object Value
        {
            get { return _value == FromFormula ? FieldExpression.Evaluate(Formula, Owner) : _value; }
            set { _value = value; }
        }

        internal FieldCollection Owner { get; set; }

        internal object RawValue
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>Fields by name, matched without regard to case; an unknown name gives null.</summary>
    public class FieldCollection : IEnumerable<Field>
    {
        private readonly List<Field> _fields = new List<Field>();

        public Field this[string name]
        {
            get { return _fields.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(Field field)
        {
            _fields.Add(field);
        }

        public IEnumerator<Field> GetEnumerator() => _fields.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>One field per data column, then the report's calculated fields.</summary>
        internal void Reset(IEnumerable<string> columns, FieldCollection calculated)
        {
            _fields.Clear();
            foreach (var column in columns)
            {
                Add(new Field { Name = column, Owner = this });
            }

            foreach (var field in calculated)
            {
                field.Owner = this;
                Add(field);
            }
        }

        internal void Load(IDictionary<string, object> row)
        {
            foreach (var field in _fields)
            {
                object value;
                if (field.Formula != null)
                {
                    field.RawValue = Field.FromFormula;
                }
                else if (row.TryGetValue(field.Name, out value))
                {
                    field.RawValue = value;
                }
                else
                {
                    field.RawValue = null;
                }
            }
        }

        internal object[] Snapshot() => _fields.Select(f => f.RawValue).ToArray();

        internal void Restore(object[] values)
        {
            for (var i = 0; i < values.Length; i++)
            {
                _fields[i].RawValue = values[i];
            }
        }
    }

    public enum FieldTypeEnum
    {
        None,
        String,
        Boolean,
        Decimal,
        Double,
        Int32,
        Int,
        Value
    }

    /// <summary>A query the designer set; the reports replace it with the rows they load themselves.</summary>
    public class SqlDBDataSource
    {
        public string ConnectionString { get; set; }

        public string SQL { get; set; }
    }

    /// <summary>A query the designer set; the reports replace it with the rows they load themselves.</summary>
    public class OleDBDataSource
    {
        public string ConnectionString { get; set; }

        public string SQL { get; set; }
    }
}
