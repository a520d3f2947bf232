/*
 * Holds a package-received id and a sequence number for one NDC report record, plus an ObjectID.
 * The constructor gives each instance a fresh Guid, and all three setters can still overwrite the
 * values.
 */
using System;

namespace FENROVAN.WinLABS.Business
{
	public class NDCReportRecordData
	{
		private long _packageReceivedId;
		
		public long PackageReceivedId
		{
			get { return _packageReceivedId; }
			set { _packageReceivedId = value; }
		}

		private int _sequenceNo;
		
		public int SequenceNo
		{
			get { return _sequenceNo; }
			set { _sequenceNo = value; }
		}

		private Guid _objectID;
		public Guid ObjectID
		{
			get { return _objectID; }
			set { _objectID = value; }
		}

		public NDCReportRecordData(long packageReceivedId, int sequenceNo)
		{
			_objectID = Guid.NewGuid();
			_packageReceivedId = packageReceivedId;
			_sequenceNo = sequenceNo;
		}
	}
}
