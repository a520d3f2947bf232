using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Decendent of DatabaseEntity, extends IEntity;  represents the Award Ring Design Top entity
    /// </summary>
    public class AwardRingDesignTop : DatabaseEntity, IEntity
    {

        #region Implementation of IEntity
        /// <summary>
        /// Id is a long, but validation limits it to the int range, so a larger id fails validation
        /// here.
        /// </summary>
        private long _id;
        /// <summary>
        /// Gets or sets the id of the entity.
        /// </summary>
        /// <value>Id property.</value>
        /// <html>
        /// <div class="divider"/><span class="copy"><b>AwardRingDesignTop.Id:</b> The AwardRingDesignTop.Id property is the unique identifier of the AwardRingDesignTop entity, assigned by the system when the entity is created.</span><div class="divider"/>
        /// </html>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        #endregion
        
        /// <summary>
        /// Both keys are non-nullable and their ForeignKey attributes pass false where Award passes
        /// true, so a row always points to a DB2Award and a RingDesignTop; the default of 0 is
        /// stored when a key is not set.
        /// </summary>
        private long _dB2AwardId;
        /// <summary>
        /// Gets or sets the db2awardid.
        /// </summary>
        /// <value>DB2AwardId property.</value>
        [ForeignKey("AwardRingDesignTop$DB2Award", "AwardRingDesignTop", "DB2AwardId", "DB2Award", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long DB2AwardId
        {
            get { return _dB2AwardId; }
            set
            {
                TrackChange("DB2AwardId", _dB2AwardId, value);
                _dB2AwardId = value;
                OnPropertyChangedWithoutTrack("DB2AwardId");
            }
        }

        private long _ringDesignTopId;
        /// <summary>
        /// Gets or sets the ringdesigntopid.
        /// </summary>
        /// <value>RingDesignTopId property.</value>
        [ForeignKey("AwardRingDesignTop$RingDesignTop", "AwardRingDesignTop", "RingDesignTopId", "RingDesignTop", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long RingDesignTopId
        {
            get { return _ringDesignTopId; }
            set
            {
                TrackChange("RingDesignTopId", _ringDesignTopId, value);
                _ringDesignTopId = value;
                OnPropertyChangedWithoutTrack("RingDesignTopId");
            }
        }
    }
}
