namespace SolraBex
{
    /// <summary>
    /// One item of the batch combo: the student's batch enrolment and the batch name shown.
    /// </summary>
    public class BatchList
    {
        public int Batch_Schedule_ID { get; set; }
        public string BatchTime { get; set; }
    }
}
