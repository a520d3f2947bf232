using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Starting top, width and integer paddings for controls laid on a paper stock. Serializable
    /// like Margins, so the stock that carries it can be serialized.
    /// </summary>
    [Serializable]
    public class ControlMetrics
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlMetrics" /> class.
        /// </summary>
        /// <param name="initialControlTop">The initial control top.</param>
        /// <param name="controlWidth">Width of the control.</param>
        /// <param name="allPadding">All padding.</param>
        public ControlMetrics(float initialControlTop, float controlWidth, int allPadding)
        {
            // Paddings are ints while top and width are floats. The single padding value goes to
            // all four sides.
            InitialControlTop = initialControlTop;
            ControlWidth = controlWidth;
            LeftPadding = allPadding;
            TopPadding = allPadding;
            RightPadding = allPadding;
            BottomPadding = allPadding;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlMetrics" /> class.
        /// </summary>
        /// <param name="initialControlTop">The initial control top.</param>
        /// <param name="controlWidth">Width of the control.</param>
        /// <param name="leftRightPadding">The left right padding.</param>
        /// <param name="topBottomPadding">The top bottom padding.</param>
        public ControlMetrics(float initialControlTop, float controlWidth, int leftRightPadding, int topBottomPadding)
        {
            // Left and right share one value, and top and bottom the other. For example, (0, 0, 2,
            // 4) gives Left = Right = 2 and Top = Bottom = 4.
            InitialControlTop = initialControlTop;
            ControlWidth = controlWidth;
            LeftPadding = leftRightPadding;
            TopPadding = topBottomPadding;
            RightPadding = leftRightPadding;
            BottomPadding = topBottomPadding;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlMetrics" /> class.
        /// </summary>
        /// <param name="initialControlTop">The initial control top.</param>
        /// <param name="controlWidth">Width of the control.</param>
        /// <param name="leftPadding">The left padding.</param>
        /// <param name="topPadding">The top padding.</param>
        /// <param name="rightPadding">The right padding.</param>
        /// <param name="bottomPadding">The bottom padding.</param>
        public ControlMetrics(float initialControlTop, float controlWidth, int leftPadding, int topPadding, int rightPadding, int bottomPadding)
        {
            // Each side is set on its own. After top and width, the argument order is left, top,
            // right, bottom.
            InitialControlTop = initialControlTop;
            ControlWidth = controlWidth;
            LeftPadding = leftPadding;
            TopPadding = topPadding;
            RightPadding = rightPadding;
            BottomPadding = bottomPadding;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the initial control top.
        /// </summary>
        /// <value>
        /// The initial control top.
        /// </value>
        public float InitialControlTop { get; set; }
        
        /// <summary>
        /// Gets or sets the width of the control.
        /// </summary>
        /// <value>
        /// The width of the control.
        /// </value>
        public float ControlWidth { get; set; }
        
        /// <summary>
        /// Gets or sets the left padding.
        /// </summary>
        /// <value>
        /// The left padding.
        /// </value>
        public int LeftPadding { get; set; }
        
        /// <summary>
        /// Gets or sets the top padding.
        /// </summary>
        /// <value>
        /// The top padding.
        /// </value>
        public int TopPadding { get; set; }
        
        /// <summary>
        /// Gets or sets the right padding.
        /// </summary>
        /// <value>
        /// The right padding.
        /// </value>
        public int RightPadding { get; set; }
        
        /// <summary>
        /// Gets or sets the bottom padding.
        /// </summary>
        /// <value>
        /// The bottom padding.
        /// </value>
        public int BottomPadding { get; set; }

        #endregion Public Properties

        public override bool Equals(object obj)
        {
            var other = obj as ControlMetrics;
            return other != null && other.InitialControlTop == InitialControlTop && other.ControlWidth == ControlWidth && other.LeftPadding == LeftPadding
                && other.TopPadding == TopPadding && other.RightPadding == RightPadding && other.BottomPadding == BottomPadding;
        }

        public override int GetHashCode()
        {
            return InitialControlTop.GetHashCode() ^ ControlWidth.GetHashCode() ^ LeftPadding ^ TopPadding ^ RightPadding ^ BottomPadding;
        }
    }
}
