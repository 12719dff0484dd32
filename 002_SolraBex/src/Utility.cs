using System;
using System.Data;
using System.Data.SqlClient;

namespace SolraBex
{
    public static class Utility
    {
        /// <summary>
        /// "Function to Get DataSet based on the SELECT Query passed"
        /// </summary>
        public static DataSet GetDataSet(string Query)
        {
            DataSet dsSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(Query, Program.constring);
            da.Fill(dsSet);
            return dsSet;
        }
    }
}
