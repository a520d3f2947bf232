using System;

namespace FENROVAN.WinLABS.Entities.Attributes
{
    /// <summary>
    /// This attribute is for testing and documentation of the Entities
    /// </summary>
    public class ForeignKeyAttribute : Attribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Initializes a new instance of the ForeignKeyAttribute class.
        /// </summary>
        /// <param name="name">Name of the foreign key</param>
        /// <param name="fkTable">Name of the foreign key table</param>
        /// <param name="fkColumn">Name of the foreign key column</param>
        /// <param name="primaryTable">Name of the primary key table</param>
        /// <param name="primaryColumn">Name of the primary key column</param>
        /// <param name="isNullable">Whether the foreign key may be null</param>
        public ForeignKeyAttribute(string name, string fkTable, string fkColumn, string primaryTable, string primaryColumn, bool isNullable)
        {
            // Only stores the values. Nothing here checks that the named tables or columns exist.
            this.Name = name;
            this.ForeignKeyTable = fkTable;
            this.ForeignKeyColumn = fkColumn;
            this.PrimaryKeyTable = primaryTable;
            this.PrimaryKeyColumn = primaryColumn;
            this.IsNullable = isNullable;
        }

        #endregion Constructor 

        #region Properties (6) 

        /// <summary>
        /// Example from ApplicationOption.LastTournamentId: fkTable "ApplicationOption", fkColumn
        /// "LastTournamentId", primary table "OBSession", column "Id".
        /// </summary>
        public string Name { get; set; }
        public string ForeignKeyTable { get; set; }
        public string ForeignKeyColumn { get; set; }
        public string PrimaryKeyTable { get; set; }
        public string PrimaryKeyColumn { get; set; }
        public bool IsNullable { get; set; }

        #endregion Properties 
    }
}
