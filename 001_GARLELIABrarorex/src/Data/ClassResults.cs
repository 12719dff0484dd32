/*
 * Holds the rows of two database result sets as plain objects that LINQ to SQL fills in. Each
 * ColumnAttribute maps a result column to a property and names its backing field in Storage, so
 * the materializer writes straight to that field rather than through the setter. Columns that
 * allow NULL are typed Nullable, and NOT NULL columns are plain value types or non-nullable
 * strings. The classes share no state and raise no change events.
 */
using System.Data.Linq.Mapping;

namespace GARLELIA.Brarorex.Data
{
    /// <summary>
    /// One row per batch: a required schedule id and name, plus a feedback batch id that may be
    /// absent.
    /// </summary>
    public class GetFeedbackBatchesByFeedbackIdResult
    {
        private decimal _Batch_Schedule_ID;

        private string _BatchName;

        private System.Nullable<decimal> _Feedback_Batch_id;

        public GetFeedbackBatchesByFeedbackIdResult()
        {
        }

        /// <summary>
        /// Decimal(18,0) holds whole numbers of up to 18 digits, so the value never has a
        /// fractional part.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_ID", DbType="Decimal(18,0) NOT NULL")]
        public decimal Batch_Schedule_ID
        {
            get
            {
                return this._Batch_Schedule_ID;
            }
            set
            {
                // The setter only assigns when the value differs; with no change notification
                // here, the check just skips redundant writes.
                if ((this._Batch_Schedule_ID != value))
                {
                    this._Batch_Schedule_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks the column as never NULL, so a materialized row is expected to
        /// carry a string here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string BatchName
        {
            get
            {
                return this._BatchName;
            }
            set
            {
                if ((this._BatchName != value))
                {
                    this._BatchName = value;
                }
            }
        }

        /// <summary>
        /// A NULL in this column reads back as a Nullable with no value rather than zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feedback_Batch_id", DbType="Decimal(18,0)")]
        public System.Nullable<decimal> Feedback_Batch_id
        {
            get
            {
                return this._Feedback_Batch_id;
            }
            set
            {
                if ((this._Feedback_Batch_id != value))
                {
                    this._Feedback_Batch_id = value;
                }
            }
        }
    }

    /// <summary>
    /// One row per poll question, with an optional details id and an optional chosen answer id.
    /// </summary>
    public class GetFeedbackDetailsByFeedbackIdResult
    {
        private decimal _PK_PollId;

        private string _Question;

        private System.Nullable<decimal> _FeedBackDetails_Id;

        private System.Nullable<int> _PollAnswer_Id;

        public GetFeedbackDetailsByFeedbackIdResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_PollId", DbType = "Decimal(18,0) NOT NULL")]
        public decimal PK_PollId
        {
            get
            {
                return this._PK_PollId;
            }
            set
            {
                if ((this._PK_PollId != value))
                {
                    this._PK_PollId = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) allows Unicode text of unbounded length, unlike the VarChar(50) batch
        /// name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Question", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string Question
        {
            get
            {
                return this._Question;
            }
            set
            {
                if ((this._Question != value))
                {
                    this._Question = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FeedBackDetails_Id", DbType = "Decimal(18,0)")]
        public System.Nullable<decimal> FeedBackDetails_Id
        {
            get
            {
                return this._FeedBackDetails_Id;
            }
            set
            {
                if ((this._FeedBackDetails_Id != value))
                {
                    this._FeedBackDetails_Id = value;
                }
            }
        }

        /// <summary>
        /// The database Int maps to int?, so an unanswered question can read back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PollAnswer_Id", DbType = "Int")]
        public System.Nullable<int> PollAnswer_Id
        {
            get
            {
                return this._PollAnswer_Id;
            }
            set
            {
                // Lifted != treats null and null as equal, so setting null over null skips the
                // write, while null against 5 assigns.
                if ((this._PollAnswer_Id != value))
                {
                    this._PollAnswer_Id = value;
                }
            }
        }
    }
}
