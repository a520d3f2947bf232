/*
 * Reads transmittal records from BDNEW.BIBCL1, joined to BDNEW.BDAS for the association name,
 * through the injected IIbmProvider, and maps the rows to TransmittalInfo or PackageSent objects.
 * Both queries build SQL text with the numeric id inlined and order rows by sequence number.
 * GetSendPackages adds a lower bound on the sequence number and a cancellation path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Business.IBM;
using FENROVAN.WinLABS.Business.ImportExport.Import;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.IBM;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.IBM
{
    public class IbmService : IIbmService
    {
        private readonly IIbmProvider _provider;   
        
        public IbmService(IIbmProvider provider)
        {
            _provider = provider;
        }
        
        public List<TransmittalInfo> GetTransmittalInfo(string nationalID)
        {
            List<TransmittalInfo> transmittalInfo = new List<TransmittalInfo>();
            long nationalIdValue;
            // A national id that does not parse as a long returns an empty list without querying,
            // and only the parsed number is placed into the SQL.
            if (!long.TryParse(nationalID, out nationalIdValue))
            {
                return transmittalInfo;
            }
            string sql = "SELECT ASNAME AS AssociationName, " +
                          "BCBCH# as SequenceNumber, " +
                          "BCSRL# as SerialNumber, " +
                          "BCFR as FileName " +
                          "FROM BDNEW.BIBCL1 " +
                          "INNER JOIN BDNEW.BDAS " +
                          "ON ASPRFX = BCMOID " +
                          "WHERE BCMOID = " + nationalIdValue + " " +
                          "ORDER BY BCBCH# ";

            DataSet ds = _provider.Fill(sql);

            // Any result other than exactly one table yields an empty list.
            if (ds.Tables.Count == 1)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TransmittalInfo item = new TransmittalInfo();
                    // The upper-case names still find the aliased columns, because DataRow lookup
                    // by name falls back to a case-insensitive match.
                    item.SequenceNumber = DataConverter.GetInt(dr["SEQUENCENUMBER"]);
                    item.SerialNumber = DataConverter.GetLong(dr["SERIALNUMBER"]);
                    item.AssociationName = DataConverter.GetString(dr["ASSOCIATIONNAME"]);
                    item.FileName = DataConverter.GetString(dr["FILENAME"]);
                    transmittalInfo.Add(item);
                }
            }

            return transmittalInfo;
        }


        public PackageSentResponse GetSendPackages(int associationID, int maxSeqNum)
        {
            DataSet ds;
            // Only rows after maxSeqNum are returned; with maxSeqNum 40, the first row has
            // sequence 41 or later, so callers can pass the highest sequence they already hold.
            string sql = "SELECT ASNAME AS AssociationName, " +
                            "BCBCH# as SequenceNumber, " +
                            "BCSRL# as SerialNumber, " +
                            "BCFR as FileName " +
                            "FROM BDNEW.BIBCL1 " +
                            "INNER JOIN BDNEW.BDAS " +
                            "ON ASPRFX = BCMOID " +
                            "WHERE BCMOID = " + associationID + " " +
                            "AND BCBCH# > " + maxSeqNum +
                            " ORDER BY BCBCH# ";

            try
            {
                ds = _provider.Fill(sql);
            }
            catch(Exception ex)
            {
                Logger.Error(ex);
                // An MSDTC-unavailable message two levels down is raised as the top-level message,
                // with the original exception kept as the inner one.
                if (ex.InnerException != null && ex.InnerException.InnerException != null &&
                    ex.InnerException.InnerException.Message.ContainsMatch("MSDTC on server") &&
                    ex.InnerException.InnerException.Message.ContainsMatch("unavailable"))
                {
                    throw new Exception(ex.InnerException.InnerException.Message, ex);

                }
                // A message containing "Cancel" returns a response marked cancelled, whose
                // Packages is null.
                if(ex.Message.ContainsMatch("Cancel"))
                {
                    return new PackageSentResponse();
                }
                // Other failures are rethrown with their original stack after being logged.
                throw;
            }

            List<PackageSent> packages = new List<PackageSent>();

            if (ds.Tables.Count != 1)
            {
                return new PackageSentResponse(packages);
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PackageSent pkSent = new PackageSent();
                pkSent.SequenceNo =  DataConverter.GetInt(dr["SEQUENCENUMBER"]);
                // The serial number becomes the package Id and the sequence number becomes its
                // SequenceNo.
                pkSent.Id = DataConverter.GetLong(dr["SERIALNUMBER"]);
                pkSent.FileName = DataConverter.GetString(dr["FILENAME"]);
                packages.Add(pkSent);
            }
            return new PackageSentResponse(packages);
        }


    }
}
