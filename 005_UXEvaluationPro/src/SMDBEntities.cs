/*
 * Entity Framework context that opens the database through the connection string named
 * SMDBEntities and exposes five tables as DbSets.
 */
namespace UX_EvaluationPro
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class SMDBEntities : DbContext
    {
        public SMDBEntities()
            : base("name=SMDBEntities")
        {
        }
    
        /// <summary>
        /// Throws so that Entity Framework never builds the model by Code First; the model must
        /// come from the database-first mapping instead.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<TblBillingReport> TblBillingReport { get; set; }
        public DbSet<TblBillingReportSX4> TblBillingReportSX4 { get; set; }
        public DbSet<TblJobDetail> TblJobDetail { get; set; }
        public DbSet<TblMeterDetail> TblMeterDetail { get; set; }
        public DbSet<TblJobHistory> TblJobHistory { get; set; }
    }
}
