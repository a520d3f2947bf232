/*
 * Stores and reads NDCReport rows through named stored procedures run by the DataProvider base,
 * and imports an NDC report CSV file into those rows. ImportFile takes a sequence number from
 * parentheses in the file path and looks up the matching received package through the injected
 * package provider. It then deletes the rows already stored for that sequence number and parses
 * the file into a DataTable with ReadCSVFile. ImportReport saves one NDCReport per table row. Save
 * assigns new ids and reads back the id the procedure returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public class NDCReportProvider : DataProvider<NDCReportProvider, NDCReport>, INDCReportProvider
    {
        /// <summary>
        /// Set only by the constructor that takes a package provider; ImportFile dereferences it,
        /// so imports need an instance built through that constructor.
        /// </summary>
        private readonly IPackageReceivedProvider _packageReceivedProvider;

        public NDCReportProvider()
        {
        }

        public NDCReportProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region METHODS

        #region GET

        public NDCReport Get(long id)
        {
            // Configurar SP
            var sp = "usp_NDCReport_SelectById_gen";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            // Ejecutar SP
            var val = Get<NDCReport>(sp, dbParameters);

            return val;
        }

        public List<NDCReport> Get()
        {
            // Configurar SP
            var sp = "usp_NDCReport_SelectAll_gen";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>();

            // Ejecutar SP
            var vals = GetList<NDCReport>(sp, dbParameters);

            return vals;
        }

        public List<NDCReport> Get(IEnumerable<long> idList)
        {
            var sp = "usp_NDCReport_SelectByIdList_gen";

            // Crear los parámetros para el SP
            var dtParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var dbParameters = new List<DbParameter> { dtParam };

            var vals = GetList<NDCReport>(sp, dbParameters);

            return vals;
        }

        public List<NDCReport> GetNDCReportsByPackageReceiveds(IEnumerable<long> packageReceiveds)
        {
            var sp = "usp_NDCReport_SelectByPackageReceiveds_gen";

            // Crear los parámetros para el SP
            var dtParam = DataTableParamCreator.GetSqlParameter(packageReceiveds, "@IdList");
            var dbParameters = new List<DbParameter> { dtParam };

            var vals = GetList<NDCReport>(sp, dbParameters);

            return vals;
        }
        public List<NDCReport> GetNDCReportsByPackageReceived(long id)
        {
            var sp = "usp_NDCReport_SelectByPackageReceived_gen";

            // Crear los parámetros para el SP
            var dtParam = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var dbParameters = new List<DbParameter> { dtParam };

            var vals = GetList<NDCReport>(sp, dbParameters);

            return vals;
        }
        #endregion

        #region DELETE
        public int Delete(long id)
        {
            // Configurar SP
            var sp = "usp_NDCReport_Delete_gen";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            return Delete(sp, dbParameters);
        }
        #endregion

        #region SAVE

        public override long Save(NDCReport entity)
        {
            if (entity.Id == 0) entity.Id = IdGenerator.CreateId();
            // Configurar SP
            var sp = "usp_NDCReport_Save_gen";

            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                ProviderFactory.CreateParameter().SetParameter("@PackageReceived", DbType.Int64, ParameterDirection.Input,entity.PackageReceived),
                ProviderFactory.CreateParameter().SetParameter("@Object", DbType.String, ParameterDirection.Input,entity.Object),
                ProviderFactory.CreateParameter().SetParameter("@Field", DbType.String, ParameterDirection.Input,entity.Field),
                ProviderFactory.CreateParameter().SetParameter("@BeforeImport", DbType.String, ParameterDirection.Input,entity.BeforeImport),
                ProviderFactory.CreateParameter().SetParameter("@AfterImport", DbType.String, ParameterDirection.Input,entity.AfterImport),
                ProviderFactory.CreateParameter().SetParameter("@SequenceNo", DbType.Int32, ParameterDirection.Input,entity.SequenceNo),
                ProviderFactory.CreateParameter().SetParameter("@ObjectID", DbType.Guid, ParameterDirection.Input,entity.ObjectId)
            };

            // @Id is InputOutput, so after this call its Value holds what the procedure left in
            // it, not necessarily the id that was sent.
            Save(sp, dbParameters);

            // Recuperar el valor del parámetro de salida para el ID insertado.
            var idParam = dbParameters.First(x => x.ParameterName == "@Id");

            var val = idParam.Value;

            var id = DataConverter.GetIdInt(val);

            // Se asigna el ID a la entidad
            entity.Id = id;

            // Retorna el ID insertado.
            return id;
        }
        #endregion

        /// <summary>
        /// Passes the name NDCReport to the base GetCount.
        /// </summary>
        public int GetCount()
        {
            return GetCount("NDCReport");
        }

        public NDCReportProvider(IDatabaseConfiguration configuration, IPackageReceivedProvider packageReceivedProvider)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
            _packageReceivedProvider = packageReceivedProvider;
        }

        #endregion

        #region CUSTOM METHODS
        public int DeleteByReceivedPackageId(long packageReceived)
        {
            // Configurar SP
            var sp = "usp_NDCReport_DeleteByPackageReceivedId";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@PackageReceived", DbType.Int64, ParameterDirection.Input,packageReceived)
            };

            return Delete(sp, dbParameters);
        }

        /// <summary>
        /// ImportFile calls this with the parsed sequence number before it reads the file.
        /// </summary>
        public int DeleteBySequenceNumber(int sequenceNumber)
        {
            // Configurar SP
            var sp = "usp_NDCReport_DeleteByPackageSequenceNumber";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@SequenceNo", DbType.Int32, ParameterDirection.Input, sequenceNumber)
            };

            return Delete(sp, dbParameters);
        }

        public void ImportFile(string filePath)
        {
            // Captures the text inside the first pair of parentheses in the path. Example: a path
            // ending in "Report (42).csv" yields "42", which DataConverter.GetInt converts for the
            // lookup.
            var match = Regex.Match(filePath, @"\(([^)]*)\)");
            var sequentialNumber = match.Groups[1].Value;
            var numSequentialNumber = DataConverter.GetInt(sequentialNumber);
            var packageReceived = _packageReceivedProvider.GetBySequenceNumber(numSequentialNumber);
            // With no received package for the number, nothing is deleted or read and the file is
            // ignored.
            if (packageReceived == null)
            {
                return;
            }
            var packageId = packageReceived.Id;
            // Deletion runs before the file is read, so if reading or saving fails, the earlier
            // rows for that sequence number are already gone.
            DeleteBySequenceNumber(numSequentialNumber);
            DataTable dt = ReadCSVFile(filePath, true);
            ImportReport(dt, packageId, numSequentialNumber);
            return;
        }

        /// <summary>
        /// The header line is split on every comma, while data lines split only on commas outside
        /// double quotes, and all double quotes are removed from each value. The file needs a
        /// header line, and a data line with more fields than header columns makes dr[i] throw.
        /// </summary>
        private DataTable ReadCSVFile(string path, bool IsFirstRowHeader)
        {
            var dt = new DataTable();
            using (var stream = new StreamReader(path))
            {
                if (IsFirstRowHeader)
                {
                    var headerRow = stream.ReadLine().Split(',');
                    foreach (var item in headerRow)
                    {
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = item.Replace("\"", "");
                        dc.Caption = item.Replace("\"", "");
                        dt.Columns.Add(dc);
                    }
                }
                while (!stream.EndOfStream)
                {
                    // The lookahead splits at a comma only when an even number of quotes follows
                    // it. Example: a,"b,c",d splits after a and before d but not inside the
                    // quotes, giving a, b,c and d once the quotes are stripped.
                    var headerRow = Regex.Split(stream.ReadLine(), ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < headerRow.Length; i++)
                    {
                        dr[i] = headerRow[i].Replace("\"", "");
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// Requires Object, Field, BeforeImport and AfterImport columns. A row with a non-empty
        /// Object starts a new group with a fresh ObjectId, and a row with an empty Object joins
        /// the previous row's group. Example: Objects "A", "", "B" give the first two rows one Guid
        /// and the third another; an empty Object on the first row gets Guid.Empty.
        /// </summary>
        public void ImportReport(DataTable dataTable, long packageReceived, int sequenceNumber)
        {
            var objectName = "";
            var previousObjectId = Guid.Empty;
            foreach (DataRow dr in dataTable.Rows)
            {
                var report = new NDCReport();
                objectName = dr["Object"].ToString();
                if (objectName != "")
                {
                    report.ObjectId = Guid.NewGuid();
                }
                else
                {
                    report.ObjectId = previousObjectId;
                }
                report.Object = dr["Object"].ToString();
                report.Field = dr["Field"].ToString();
                report.BeforeImport = dr["BeforeImport"].ToString();
                report.AfterImport = dr["AfterImport"].ToString();
                report.PackageReceived = packageReceived;
                report.SequenceNo = sequenceNumber;
                // Each row is saved separately with Id 0, so Save generates an id for each row;
                // the saved ObjectId then carries the group into the next row.
                Save(report);
                previousObjectId = report.ObjectId.Value;
            }
        }
        #endregion
    }
}
