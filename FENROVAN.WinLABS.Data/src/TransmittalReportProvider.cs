/*
 * Provides data access for transmittal report rows through stored procedures, plus an importer for
 * CSV report files. ImportFile takes a batch number from the parentheses in the file path and
 * parses the file with ReadCSVFile. It then runs the delete-by-batch procedure and hands the table
 * to ImportReport, which saves each row through Save. Save reads the Id back from an output
 * parameter. The other members are single stored-procedure calls for lookup, delete, insert, count
 * and existence checks, each building its DbParameter list through ProviderFactory and handing it
 * to the DataProvider base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Data.Providers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public class TransmittalReportProvider : DataProvider<TransmittalReportProvider, TransmittalReport>, ITransmittalReportProvider
	{
		//Default Constructor
		public TransmittalReportProvider() { }

		/// <summary>
		/// Copies the active connection string and provider name from the configuration and sets
		/// ConnectionStringName to an empty string.
		/// </summary>
		public TransmittalReportProvider(IDatabaseConfiguration configuration)
		{
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = "";
		}

		public bool ReportExists(int packageReceivedId)
		{
            bool result = false;

            var commandText = "usp_TransmittalReport_SelectBySeqNumber";
            var parameters = new List<DbParameter>
            { ProviderFactory.CreateParameter().SetParameter("@LastTransmittalBatchNo", DbType.Int64, ParameterDirection.Input, packageReceivedId) };

            var entities = GetList<TransmittalReport>(commandText, parameters);

            if (entities != null && entities.Count > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Runs the delete-by-batch procedure and returns the base Delete result; ImportFile calls
        /// this before ImportReport, using the number taken from the file name.
        /// </summary>
        public int DeleteBySequenceNumber(int sequenceNumber)
        {
            const string commandText = "usp_TransmittalReport_DeleteBySeqNumber";
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@LastTransmittalBatchNo", DbType.Int64,ParameterDirection.Input, sequenceNumber)
            };

            return Delete(commandText, parameters);
        }

        /// <summary>
        /// Runs the insert procedure with only the batch number and returns the ExecuteNonQuery
        /// result.
        /// </summary>
        public int CreateNewReport(int sequenceNumber)
        {
            const string commandText = "usp_TransmittalReport_Insert";
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@LastTransmittalBatchNo", DbType.Int64, ParameterDirection.Input, sequenceNumber)
            };

            return ExecuteNonQuery(commandText, parameters);
        }

        /// <summary>
        /// Each DataTable row becomes a new TransmittalReport with Id left at its default and is
        /// passed to Save one at a time, in table order.
        /// </summary>
        public void ImportReport(DataTable dataTable)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                var report = new TransmittalReport();

                // Column names here are the CSV header texts; a missing column reaches
                // DataConverter as null, and the converter decides the resulting field value.
                report.LastTransmittalBatchNo = DataConverter.GetInt(ExtractData(row, "LastTransmittalBatchNo"));
                report.RecordType = DataConverter.GetString(ExtractData(row, "RecordType"));
                report.CenterName = DataConverter.GetString(ExtractData(row, "CenterName"));
                report.LeagueId = DataConverter.GetLong(ExtractData(row, "LeagueID"));
                report.LeagueName = DataConverter.GetString(ExtractData(row, "LeagueName"));
                report.TotalDuesToNational = DataConverter.GetFloat(ExtractData(row, "TotalDuesToNational"));
                report.DuesSentToNational = DataConverter.GetFloat(ExtractData(row, "DuesSentToNational"));
                report.NationalIDPrefix = DataConverter.GetShort(ExtractData(row, "NationalIDPrefix"));
                report.NationalIDSuffix = DataConverter.GetInt(ExtractData(row, "NationalIDSuffix"));
                report.LastName = DataConverter.GetString(ExtractData(row, "LastName"));
                report.FirstName = DataConverter.GetString(ExtractData(row, "FirstName"));
                report.MiddleInit = DataConverter.GetString(ExtractData(row, "MiddleInit"));
                report.Lineage = DataConverter.GetString(ExtractData(row, "Lineage"));
                report.ProductId = DataConverter.GetLong(ExtractData(row, "ProductId"));
                report.ProductName = DataConverter.GetString(ExtractData(row, "ProductName"));
                report.ProductOwner = DataConverter.GetString(ExtractData(row, "ProductOwner"));
                report.NewOrUpdate = DataConverter.GetString(ExtractData(row, "NewOrUpdate"));
                report.TransactionType = DataConverter.GetString(ExtractData(row, "TransactionType"));
                report.NationalDues = DataConverter.GetFloat(ExtractData(row, "NationalDues"));
                report.StateDues = DataConverter.GetFloat(ExtractData(row, "StateDues"));

                Save(report);
            }
        }

        /// <summary>
        /// The DataRow indexer throws when the table has no column of that name; the exception is
        /// swallowed so a missing column yields null instead of stopping the import.
        /// </summary>
        private object ExtractData(DataRow dataRow, string fieldName)
        {
            object value = null;
            try
            {
                value = dataRow[fieldName];
            }
            catch (Exception)
            {
            }
            return value;
        }

        public void ImportFile(string filePath)
        {
            // The batch number is the first parenthesised part of the path, e.g.
            // Transmittal(1234).csv gives group 1 = "1234"; with no parentheses the group value is
            // empty and TryParse fails.
            var regex = Regex.Match(filePath, @"\(([^)]*)\)");
            var sNumber = regex.Groups[1].Value;

            int sNumberResult;
            // A path without a numeric batch number is ignored without an error.
            if (!int.TryParse(sNumber, out sNumberResult))
            {
                return;
            }

            // Null means the header check failed; returning here, before DeleteBySequenceNumber,
            // means a rejected file runs no delete.
            var dataTable = ReadCSVFile(filePath, true);
            if (dataTable == null)
            {
                return;
            }
            DeleteBySequenceNumber(sNumberResult);

            ImportReport(dataTable);
        }

        /// <summary>
        /// Builds a DataTable of string columns named from the header line, then adds one row per
        /// later line. Returns null when the header is blank, has fewer than three fields, or does
        /// not begin with LastTransmittalBatchNo then RecordType (quotes ignored).
        /// </summary>
        private DataTable ReadCSVFile(string path, bool isFirstRowHeader)
        {
            var dt = new DataTable();

            using (var sr = new StreamReader(path))
            {
                if (isFirstRowHeader)
                {
                    //First row is column name
                    var headerLine = sr.ReadLine();

                    if (string.IsNullOrWhiteSpace(headerLine))
                    {
                        return null;
                    }
                    // The header is split on every comma, while data lines below honour quoted
                    // fields.
                    var headerValue = headerLine.Split(',');

                    if (headerValue.Length < 3)
                    {
                        return null;
                    }

                    if (GetHeaderName(headerValue[0]) != "LastTransmittalBatchNo")
                    {
                        return null;
                    }

                    if (GetHeaderName(headerValue[1]) != "RecordType")
                    {
                        return null;
                    }

                    // Every header field becomes a column, so data values are placed by position
                    // in header order.
                    foreach (var value in headerValue)
                    {
                        var column = new DataColumn();
                        column.ColumnName = GetHeaderName(value);
                        column.Caption = GetHeaderName(value);
                        dt.Columns.Add(column);
                    }
                }

                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    if (line == null)
                        throw new Exception("Line was empty");

                    // Splits on commas followed by an even number of quote characters up to the
                    // line end, that is, commas outside quoted fields: 7,"Doe, Jane",X gives 7 |
                    // "Doe, Jane" | X.
                    var splitLine = Regex.Split(line, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

                    var row = dt.NewRow();

                    for (var i = 0; i < splitLine.Length; i++)
                    {
                        // Quotes are removed after splitting, so "Doe, Jane" is stored as Doe,
                        // Jane. A line with more fields than header columns makes row[i] throw,
                        // and one with fewer leaves the remaining columns DBNull.
                        row[i] = splitLine[i].Replace("\"", "");
                    }
                    dt.Rows.Add(row);
                }
                return dt;
            }
        }

        /// <summary>
        /// Strips double quotes so a header written as "RecordType" compares equal to RecordType.
        /// </summary>
        private static string GetHeaderName(string header)
        {
            return header.Replace("\"", "");
        }

        public TransmittalReport Get(long id)
		{
			const string commandText = "usp_TransmittalReport_SelectById_gen";

			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
			};
			// Base Get maps the result of the select-by-id procedure to a single
			// TransmittalReport.
			var entity = Get<TransmittalReport>(commandText, parameters);
			return entity;
		}

		public List<TransmittalReport> Get()
		{
			const string commandText = "usp_TransmittalReport_SelectAll_gen";
			var parameters = new List<DbParameter>();
			var entityList = GetList<TransmittalReport>(commandText, parameters);
			return entityList;
		}

		public List<TransmittalReport> Get(IEnumerable<long> idList)
		{
			const string commandText = "usp_TransmittalReport_SelectByIdList_gen";
			// The whole id list goes as one parameter built by DataTableParamCreator, not one
			// parameter per id.
			var sqlParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.Add(sqlParameter);
			var entityList = GetList<TransmittalReport>(commandText, parameters);
			return entityList;
		}

		/// <summary>
		/// Deletes by Id, unlike DeleteBySequenceNumber, which passes a batch number.
		/// </summary>
		public int Delete(long id)
		{
			const string commandText = "usp_TransmittalReport_Delete_gen";
			var parameters = new List<DbParameter> 
			{ 
				ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id), 
			};
			return Delete(commandText, parameters);
		}

		public override long Save(TransmittalReport entity)
		{
			const string commandText = "usp_TransmittalReport_Save";

			// @Id is InputOutput, so the procedure can write the saved row's Id back into this
			// same parameter object; float fields go as DbType.Double, and NationalIDPrefix goes
			// as Int16 to match the short that ImportReport reads.
			var parameters = new List<DbParameter>{
                                                    ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int32, ParameterDirection.InputOutput, entity.Id),
                                                    ProviderFactory.CreateParameter().SetParameter("@LastTransmittalBatchNo", DbType.Int32, ParameterDirection.Input, entity.LastTransmittalBatchNo),
                                                    ProviderFactory.CreateParameter().SetParameter("@RecordType", DbType.String, ParameterDirection.Input, entity.RecordType),
                                                    ProviderFactory.CreateParameter().SetParameter("@CenterName", DbType.String, ParameterDirection.Input, entity.CenterName),
                                                    ProviderFactory.CreateParameter().SetParameter("@LeagueID", DbType.Int64, ParameterDirection.Input, entity.LeagueId),
                                                    ProviderFactory.CreateParameter().SetParameter("@LeagueName", DbType.String, ParameterDirection.Input, entity.LeagueName),
                                                    ProviderFactory.CreateParameter().SetParameter("@TotalDuesToNational", DbType.Double, ParameterDirection.Input, entity.TotalDuesToNational),
                                                    ProviderFactory.CreateParameter().SetParameter("@DuesSentToNational", DbType.Double, ParameterDirection.Input, entity.DuesSentToNational),
                                                    ProviderFactory.CreateParameter().SetParameter("@NationalIDPrefix", DbType.Int16, ParameterDirection.Input, entity.NationalIDPrefix),
                                                    ProviderFactory.CreateParameter().SetParameter("@NationalIDSuffix", DbType.Int32, ParameterDirection.Input, entity.NationalIDSuffix),
                                                    ProviderFactory.CreateParameter().SetParameter("@LastName", DbType.String, ParameterDirection.Input, entity.LastName),
                                                    ProviderFactory.CreateParameter().SetParameter("@FirstName", DbType.String, ParameterDirection.Input, entity.FirstName),
                                                    ProviderFactory.CreateParameter().SetParameter("@MiddleInit", DbType.String, ParameterDirection.Input, entity.MiddleInit),
                                                    ProviderFactory.CreateParameter().SetParameter("@Lineage", DbType.String, ParameterDirection.Input, entity.Lineage),
                                                    ProviderFactory.CreateParameter().SetParameter("@ProductID", DbType.Int64, ParameterDirection.Input, entity.ProductId),
                                                    ProviderFactory.CreateParameter().SetParameter("@ProductOwner", DbType.String, ParameterDirection.Input, entity.ProductOwner),
                                                    ProviderFactory.CreateParameter().SetParameter("@ProductName", DbType.String, ParameterDirection.Input, entity.ProductName),
                                                    ProviderFactory.CreateParameter().SetParameter("@NewOrUpdate", DbType.String, ParameterDirection.Input, entity.NewOrUpdate),
                                                    ProviderFactory.CreateParameter().SetParameter("@TransactionType", DbType.String, ParameterDirection.Input, entity.TransactionType),
                                                    ProviderFactory.CreateParameter().SetParameter("@NationalDues", DbType.Double, ParameterDirection.Input, entity.NationalDues),
                                                    ProviderFactory.CreateParameter().SetParameter("@StateDues", DbType.Double, ParameterDirection.Input, entity.StateDues)
                                                  };
			Save(commandText, parameters);
			// Read only after Save has run, once the output value is in place; the converted Id is
			// copied onto the entity and also returned, so the caller's object carries it.
			var id = DataConverter.GetIdInt(parameters.First(x => x.ParameterName == "@Id").Value);
			entity.Id = id;
			return id;
		}

		// Count method ---------------------------------------------------------------------------

		public int GetCount()
		{
			// Passes the table name to the base count helper.
			return GetCount("TransmittalReport");
		}
	}
}
