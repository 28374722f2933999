/*
 * Holds one product line of a 收货派工单 and writes it to stk_job_d. The line is tied to its header
 * through stk_job_m, whose Job_No becomes the row's job_no, so that header object must be set
 * before Insert_Rool runs. Insert_Rool runs on the caller's provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 收货派工明细. Status "Q" waits for QC.
    /// </summary>
    public class Stk_Job_D : Pdc_Names<Stk_Job_D>
    {
        public Stk_Job_D() { }
        public Stk_Job_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public string Status { get; set; }
        public Stk_Job_M stk_job_m { get; set; }
        public decimal Weight { get; set; }

        public static bool Insert_Rool(IDataProvider ora, Stk_Job_D s_job_d)
        {
            ora.Sql = "insert into stk_job_d(job_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status) " +
                "values(:job_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:qty,:weight,:cost,:price,:status)";
            ora.AddParameters(":job_no", s_job_d.stk_job_m.Job_No);
            // No other line here binds :pdc_0 through :fin_no, so the product code columns depend
            // on AddCodes, which is called on the detail itself between the job number and the
            // quantities.
            s_job_d.AddCodes(ora);
            ora.AddParameters(":qty", s_job_d.Qty);
            ora.AddParameters(":weight", s_job_d.Weight);
            ora.AddParameters(":cost", s_job_d.Cost);
            ora.AddParameters(":price", s_job_d.Price);
            ora.AddParameters(":status", s_job_d.Status);
            return ora.ExecuteSQLString();
        }
    }
}
