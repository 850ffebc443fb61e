using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Model {
    /// <summary>
    /// The connection string "Aptitude_TestEntities" comes from the App.config of the program
    /// that runs the library.
    /// </summary>
    public class Aptitude_TestEntities : DbContext {
        public Aptitude_TestEntities() : base("name=Aptitude_TestEntities") {
        }

        public DbSet<Exam_Question> Exam_Question { get; set; }
        public DbSet<Exam_Answer> Exam_Answer { get; set; }
        public DbSet<Exam_Result> Exam_Result { get; set; }
        public DbSet<Feedback> Feedbacks { get; set; }
        public DbSet<Round_Question> Round_Question { get; set; }
        public DbSet<Type_Question> Type_Question { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            // Each table is named after its class, with the key <class name>_Id.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Types().Configure(type => type.HasKey(type.ClrType.Name + "_Id"));
        }
    }
}
