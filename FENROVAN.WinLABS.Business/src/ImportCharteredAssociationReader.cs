using System.Collections.Generic;
using System.Text;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Reads one line of the chartered associations file. The file's layout is not written down
    /// anywhere in this program; what its import implies is a comma-separated file whose values
    /// may be double-quoted (a doubled quote inside a quoted value is one quote), with a header
    /// line starting with the "ASID" column. The columns are taken as the association record holds
    /// them: ASID (the association id) first, then the fields in the order the association table
    /// stores them, from NationalAffiliation to ManagerEmail. A line with fewer values leaves the
    /// remaining fields unset; an empty value is read as no value.
    /// </summary>
    public class ImportCharteredAssociationReader : IImportCharteredAssociationReader
    {
        public Association ReadAssociation(string line)
        {
            var values = SplitLine(line);
            var association = new Association();

            association.Id = DataConverter.GetLong(Value(values, 0));
            association.NationalAffiliation = Value(values, 1);
            association.LocalAssociationNo = DataConverter.GetInt(Value(values, 2));
            association.LocalAssociationName = Value(values, 3);
            association.State = Value(values, 4);
            association.NationalIDPrefix = DataConverter.GetShort(Value(values, 5));
            association.AssociationType = Value(values, 6);
            association.NationalId = DataConverter.GetNullableLong(Value(values, 7));
            association.Password = Value(values, 8);
            association.Affiliate = DataConverter.GetBool(Value(values, 9));
            association.Status = Value(values, 10);
            association.RecordProcessed = DataConverter.GetNullableBool(Value(values, 11));
            association.AssociationAddress1 = Value(values, 12);
            association.AssociationAddress2 = Value(values, 13);
            association.AssociationCity = Value(values, 14);
            association.AssociationState = Value(values, 15);
            association.AssociationZIP = Value(values, 16);
            association.AssociationCountry = Value(values, 17);
            association.AssociationPhone = Value(values, 18);
            association.AssociationFax = Value(values, 19);
            association.AssociationEmail = Value(values, 20);
            association.AssociationWebsite = Value(values, 21);
            association.AssociationStatus = Value(values, 22);
            association.AssociationStatusDate = Value(values, 23);
            association.PresidentName = Value(values, 24);
            association.PresidentAddress1 = Value(values, 25);
            association.PresidentAddress2 = Value(values, 26);
            association.PresidentCity = Value(values, 27);
            association.PresidentState = Value(values, 28);
            association.PresidentZIP = Value(values, 29);
            association.PresidentCountry = Value(values, 30);
            association.PresidentPhone = Value(values, 31);
            association.PresidentEmail = Value(values, 32);
            association.ManagerName = Value(values, 33);
            association.ManagerAddress1 = Value(values, 34);
            association.ManagerAddress2 = Value(values, 35);
            association.ManagerCity = Value(values, 36);
            association.ManagerState = Value(values, 37);
            association.ManagerZIP = Value(values, 38);
            association.ManagerCountry = Value(values, 39);
            association.ManagerPhone = Value(values, 40);
            association.ManagerEmail = Value(values, 41);

            return association;
        }

        private static string Value(List<string> values, int index)
        {
            if (index >= values.Count || values[index].Length == 0)
            {
                return null;
            }
            return values[index];
        }

        /// <summary>
        /// Splits on commas outside quotes, e.g. "12","Lake, West",3 gives 12, Lake, West and 3.
        /// </summary>
        private static List<string> SplitLine(string line)
        {
            var values = new List<string>();
            var value = new StringBuilder();
            bool inQuotes = false;

            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (inQuotes)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        value.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        inQuotes = false;
                    }
                    else
                    {
                        value.Append(c);
                    }
                }
                else if (c == '"')
                {
                    inQuotes = true;
                }
                else if (c == ',')
                {
                    values.Add(value.ToString().Trim());
                    value.Clear();
                }
                else
                {
                    value.Append(c);
                }
            }
            values.Add(value.ToString().Trim());

            return values;
        }
    }
}
