using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Base for page, form and label layouts: a name, a column count, margins and control metrics.
    /// Equality is by value over these four.
    /// </summary>
    [Serializable]
    public abstract class PaperStock : IEquatable<PaperStock>
    {
        #region PaperStock Properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the columns.
        /// </summary>
        public int Columns { get; set; }

        /// <summary>
        /// Gets or sets the margins.
        /// </summary>
        public Margins Margins { get; set; }

        /// <summary>
        /// Gets or sets the control metrics.
        /// </summary>
        public ControlMetrics ControlMetrics { get; set; }

        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance is label stock.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is label stock; otherwise, <c>false</c>.
        /// </value>
        public abstract bool IsLabelStock { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="PaperStock"/> class.
        /// </summary>
        protected PaperStock(string name)
        {
            Name = name;
            Columns = 1;

            // Every stock starts with quarter-inch margins all round and one column, until a
            // subclass replaces them.
            Margins = new Margins(0.25F);
        }

        protected PaperStock(string name, int columns) : this(name)
        {
            Columns = columns;
        }

        protected PaperStock(string name, int columns, Margins margins) : this(name, columns)
        {
            Margins = margins;
        }

        protected PaperStock(string name, int columns, Margins margins, ControlMetrics controlMetrics)
            : this(name, columns, margins)
        {
            ControlMetrics = controlMetrics;
        }

        public bool Equals(PaperStock other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.Name, Name) && other.Columns == Columns && Equals(other.Margins, Margins) && Equals(other.ControlMetrics, ControlMetrics);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime types must match, so two different stocks with equal values are
            // still never equal.
            if (obj.GetType() != GetType()) return false;
            return Equals((PaperStock)obj);
        }

        public override int GetHashCode()
        {
            // Overflow in the hash is allowed to wrap; the hash uses the same four fields that
            // Equals compares, so equal stocks always share a hash.
            unchecked
            {
                int result = (Name != null ? Name.GetHashCode() : 0);
                result = (result * 397) ^ Columns;
                result = (result * 397) ^ (Margins != null ? Margins.GetHashCode() : 0);
                result = (result * 397) ^ (ControlMetrics != null ? ControlMetrics.GetHashCode() : 0);
                return result;
            }
        }
    }
}
