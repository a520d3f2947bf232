using GrapeCity.ActiveReports.Document.Section;

namespace FENROVAN.WinLABS.Reports.Utilities.LabelStock
{
    /// <summary>
    /// The class that represents the column field present for the specified <see cref="ReportType"/>.
    /// </summary>
    public class ColumnField
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnField"/> class.
        /// </summary>
        /// <param name="dataField">The data field to use.</param>
        public ColumnField(string dataField)
        {
            // Every other property stays unset (null for the nullable ones), so a caller can tell
            // which settings were not supplied.
            DataField = dataField;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnField"/> class.
        /// </summary>
        /// <param name="dataField">The data field to use.</param>
        /// <param name="wrapMode">The wrap mode to use.</param>
        public ColumnField(string dataField, WrapMode wrapMode)
        {
            DataField = dataField;
            // Alignment keeps the default value of TextAlignment when this overload is used.
            WrapMode = wrapMode;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnField"/> class.
        /// </summary>
        /// <param name="dataField">The data field to use.</param>
        /// <param name="alignment">The textbox alignment to use.</param>
        public ColumnField(string dataField, TextAlignment alignment)
        {
            DataField = dataField;
            // Position, Width, FontSize and WrapMode stay null with this overload.
            Alignment = alignment;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnField"/> class.
        /// </summary>
        /// <param name="dataField">The data field to use.</param>
        /// <param name="alignment">The textbox alignment to use.</param>
        /// <param name="position">The textbox position to use.</param>
        public ColumnField(string dataField, TextAlignment alignment, float position)
        {
            DataField = dataField;
            Alignment = alignment;
            // Width stays null, so no width is supplied for this field.
            Position = position;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnField"/> class.
        /// </summary>
        /// <param name="dataField">The data field to use.</param>
        /// <param name="alignment">The textbox alignment to use.</param>
        /// <param name="position">The textbox position to use.</param>
        /// <param name="width">The textbox width to use.</param>
        public ColumnField(string dataField, TextAlignment alignment, float position, float width)
        {
            DataField = dataField;
            Alignment = alignment;
            Position = position;
            // WrapMode stays null with this overload.
            Width = width;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnField"/> class.
        /// </summary>
        /// <param name="dataField">The data field to use.</param>
        /// <param name="alignment">The textbox alignment to use.</param>
        /// <param name="position">The textbox position to use.</param>
        /// <param name="width">The textbox width to use.</param>
        /// <param name="wrapMode">The textbox wrap mode to use.</param>
        public ColumnField(string dataField, TextAlignment alignment, float position, float width, WrapMode wrapMode)
        {
            // No constructor sets FontSize; it can only be assigned through its property.
            DataField = dataField;
            Alignment = alignment;
            Position = position;
            Width = width;
            WrapMode = wrapMode;
        }

        /// <summary>
        /// Gets or sets the data field.
        /// </summary>
        /// <value>
        /// The data field.
        /// </value>
        public string DataField { get; set; }

        /// <summary>
        /// Gets or sets the alignment.
        /// </summary>
        /// <value>
        /// The alignment.
        /// </value>
        public TextAlignment Alignment { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        public float? Position { get; set; }

        /// <summary>
        /// Gets or sets the font size.
        /// </summary>
        /// <value>
        /// The font size.
        /// </value>
        public float? FontSize { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public float? Width { get; set; }

        /// <summary>
        /// Gets or sets the wrap mode.
        /// </summary>
        /// <value>
        /// The wrap mode.
        /// </value>
        public WrapMode? WrapMode { get; set; }
    }
}
