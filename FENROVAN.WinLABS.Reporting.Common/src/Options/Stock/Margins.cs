using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Serializable so that paper stock objects holding a Margins can be serialized with it.
    /// </summary>
    [Serializable]
    public class Margins
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Margins" /> class.
        /// </summary>
        /// <param name="allPaddings">All paddings.</param>
        public Margins(float allPaddings)
        {
            // One value goes to all four sides, and ColumnSpacing keeps its default of 0.
            Left = allPaddings;
            Top = allPaddings;
            Right = allPaddings;
            Bottom = allPaddings;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Margins" /> class.
        /// </summary>
        /// <param name="allPaddings">All paddings.</param>
        /// <param name="columnSpacing">The column spacing.</param>
        public Margins(float allPaddings, float columnSpacing)
            : this(allPaddings)
        {
            // Chains to the single-value constructor, so all four sides hold allPaddings before
            // the column spacing is set.
            ColumnSpacing = columnSpacing;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Margins" /> class.
        /// </summary>
        /// <param name="leftRight">The left right.</param>
        /// <param name="topBottom">The top bottom.</param>
        /// <param name="columnSpacing">The column spacing.</param>
        public Margins(float leftRight, float topBottom, float columnSpacing)
        {
            // Left and right share leftRight, and top and bottom share topBottom. For example,
            // (0.25, 0.5, 0.1) gives Left = Right = 0.25, Top = Bottom = 0.5 and ColumnSpacing =
            // 0.1.
            Left = leftRight;
            Top = topBottom;
            Right = leftRight;
            Bottom = topBottom;
            ColumnSpacing = columnSpacing;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Margins" /> class.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="right">The right.</param>
        /// <param name="bottom">The bottom.</param>
        public Margins(float left, float top, float right, float bottom)
        {
            // This overload leaves ColumnSpacing at its default of 0.
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Margins" /> class.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="right">The right.</param>
        /// <param name="bottom">The bottom.</param>
        /// <param name="columnSpacing">The column spacing.</param>
        public Margins(float left, float top, float right, float bottom, float columnSpacing)
        {
            // Same as the four-side overload, plus an explicit gap between columns.
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
            ColumnSpacing = columnSpacing;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the left.
        /// </summary>
        /// <value>
        /// The left.
        /// </value>
        public float Left { get; set; }
        
        /// <summary>
        /// Gets or sets the top.
        /// </summary>
        /// <value>
        /// The top.
        /// </value>
        public float Top { get; set; }
        
        /// <summary>
        /// Gets or sets the right.
        /// </summary>
        /// <value>
        /// The right.
        /// </value>
        public float Right { get; set; }
        
        /// <summary>
        /// Gets or sets the bottom.
        /// </summary>
        /// <value>
        /// The bottom.
        /// </value>
        public float Bottom { get; set; }
        
        /// <summary>
        /// Gets or sets the column spacing.
        /// </summary>
        /// <value>
        /// The column spacing.
        /// </value>
        public float ColumnSpacing { get; set; }

        #endregion Public Properties

        public override bool Equals(object obj)
        {
            var other = obj as Margins;
            return other != null && other.Left == Left && other.Top == Top && other.Right == Right && other.Bottom == Bottom && other.ColumnSpacing == ColumnSpacing;
        }

        public override int GetHashCode()
        {
            return Left.GetHashCode() ^ Top.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode() ^ ColumnSpacing.GetHashCode();
        }
    }
}
